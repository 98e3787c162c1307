/*
 * Shares every field with OCLiquidacionesFletesyAduanasResponse except
 * cveLiquidacionesGastosFlete. Copying rows of this type into that one field by field leaves that
 * key at 0.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesImpuestosResponse
    {
        public int cveTabla { get; set; }
        public int cveTipo { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTipoManifiesto { get; set; }
        public int cveManifiesto { get; set; }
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
