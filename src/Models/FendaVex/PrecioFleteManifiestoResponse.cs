/*
 * Holds one price row with a single fecha string rather than a range, the decimal importe, and
 * both key and display text for transport type, origin, destination, user and company.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class PrecioFleteManifiestoResponse
    {
        public int cvePrecioFleteManifiesto { get; set; }
        public string fecha { get; set; }
        public int cveTipoTransporte { get; set; }
        public string tipoTransporte { get; set; }
        public int cveManifiestoOrigen { get; set; }
        public string manifiestoOrigen { get; set; }
        public int cveManifiestoDestino { get; set; }
        public string manifiestoDestino { get; set; }
        public decimal importe { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
