/*
 * Cultivo tipo request carrying three int keys, each of which reads as 0 when unset.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class TiposCultivo_Request
    {
        public int CveCultivoTipo { get; set; }
        public int CveCultivo { get; set; }
        public int CveEmpresa { get; set; }
    }
}
