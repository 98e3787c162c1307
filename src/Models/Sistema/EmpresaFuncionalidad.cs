/*
 * One company feature row: company and feature keys, the feature's text value and two descriptive
 * texts.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class EmpresaFuncionalidad
    {
        public long CveEmpresa { get; set; }
        public long CveFuncionalidad { get; set; }
        public string Valor { get; set; }
        public string Descripción { get; set; }
        public string Funcionalidad { get; set; }
    }
}
