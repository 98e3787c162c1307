/*
 * Describes one raw-material line of a production order: the product key, unit, name and code, and
 * the cantidad, surtido and solicitud amounts.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Response
{
    public class ResponseOPProductosMPGET
    {
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public decimal cantidad { get; set; }
        public decimal surtido { get; set; }
        public decimal solicitud { get; set; }
        public string producto { get; set; }
        public string codigo { get; set; }
        public string unidadMedida { get; set; }
    }
}
