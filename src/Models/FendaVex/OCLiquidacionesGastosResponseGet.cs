/*
 * Returns one row per manifest. Its cveManifiesto, cajasEnviadas and importeTotal match the three
 * fields that OCLiquidacionesGastosManifiestos sends back in an update.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesGastosResponseGet
    {
        public int cveManifiesto { get; set; }
        public int noManifiesto { get; set; }
        public decimal cajasEnviadas { get; set; }
        public decimal importeTotal { get; set; }
        public decimal importexCaja { get; set; }
        public decimal cantidaddecajas { get; set; }
        public decimal costoProporcional { get; set; }
    }
}
