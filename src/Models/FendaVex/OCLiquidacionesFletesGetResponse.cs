/*
 * Defines two row shapes for freight figures. The first is a per-order row with peso, precio and
 * total. The second is wider and adds manifest keys, per-manifest and per-kilogram prices, and
 * proportional amounts.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesFletesGetResponse
    {
        public int cveTabla { get; set; }
        public int cveTipo { get; set; }
        public string tipo { get; set; }
        public int orden { get; set; }
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public string fecha { get; set; }
        public decimal peso { get; set; }
        public decimal precio { get; set; }
        public decimal total { get; set; }
    }

    /// <summary>
    /// Also serves as the item type of the empaque and jugo lists in OCLiquidacionesSaveRequest. It
    /// shares every field with OCLiquidacionesImpuestosResponse except cveLiquidacionesGastosFlete.
    /// </summary>
    public class OCLiquidacionesFletesyAduanasResponse
    {
        public int cveTabla { get; set; }
        public int cveTipo { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTipoManifiesto { get; set; }
        public int cveManifiesto { get; set; }
        public int cveLiquidacionesGastosFlete { get; set; }
        public string impuesto { get; set; }
        public string noOrden { get; set; }
        public string manifiesto { get; set; }
        public decimal precioporManifiesto { get; set; }
        public decimal kilogramosporCarga { get; set; }
        public decimal precioporkg { get; set; }
        public decimal kilogramosProporcional { get; set; }
        public decimal importeProporcional { get; set; }
    }
}
