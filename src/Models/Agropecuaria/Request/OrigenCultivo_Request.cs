/*
 * Cultivo origen request carrying three int keys, each of which reads as 0 when unset.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class OrigenCultivo_Request
    {
        public int CveCultivoOrigen { get; set; }
        public int CveCultivo { get; set; }
        public int CveEmpresa { get; set; }
    }
}
