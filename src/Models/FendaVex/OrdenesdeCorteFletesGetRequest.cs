/*
 * Holds the filter keys for one request; all are ints, so an omitted key arrives as zero.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdenesdeCorteFletesGetRequest
    {
        public int cveOrdendeCorte { get; set; }
        public int noFleteOrden { get; set; }
        public int cveOrigenFlete { get; set; }
        public int cveDestinoFlete { get; set; }
        public int cveCompania { get; set; }
        public int cveTipodeFlete { get; set; }
        public int cveTransporte { get; set; }
        public int cveRemolque1 { get; set; }
        public int cveRemolque2 { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
    }
}
