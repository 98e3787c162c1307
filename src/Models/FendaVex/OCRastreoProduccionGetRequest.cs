/*
 * Same filter shape as ManifiestoPSDisponibleGETRequest, except that estatus replaces
 * cveManifiesto. Unset keys read as 0.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCRastreoProduccionGetRequest
    {
        public int cveOrdendeCorte { get; set; }
        public int cveDestino { get; set; }
        public int estatus { get; set; }
        public int cveTipo { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        public int cveEmpresa { get; set; }
    }
}
