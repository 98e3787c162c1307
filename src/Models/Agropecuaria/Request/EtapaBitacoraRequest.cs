/*
 * Request keyed by CveEtapaBitacora. Id is a getter-only alias of that key, so the two can never
 * differ.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class EtapaBitacoraRequest
    {
        public int Id { get { return CveEtapaBitacora; } }
        public int CveEtapaBitacora { get; set; }
        public int CveCultivoCuadro { get; set; }
        public int CveEtapa { get; set; }
        public int CveEmpresa { get; set; }
    }
}
