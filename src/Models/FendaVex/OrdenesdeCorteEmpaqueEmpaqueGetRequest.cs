/*
 * Holds the filter keys for one request; every field is an int, so any key the caller leaves out
 * arrives as zero.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdenesdeCorteEmpaqueEmpaqueGetRequest
    {
        public int cveEmpaqueEmpaque { get; set; }
        public int cveOrigenFlete { get; set; }
        public int cveDestinoFlete { get; set; }
        public int cveTransporte { get; set; }
        public int cveRemolque1 { get; set; }
        public int cveRemolque2 { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
