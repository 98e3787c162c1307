/*
 * Etapa request in which Id is a getter-only alias of CveEtapa, so it cannot be set separately.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class Etapas_Request
    {
        public int Id { get { return CveEtapa; } }
        public int CveEtapa { get; set; }
        public int CveCultivoCuadro { get; set; }
        public int CveEmpresa { get; set; }
    }
}
