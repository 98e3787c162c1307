/*
 * Joins an impuesto and its costos record to a manifiesto; tipo de manifiesto and constante come
 * as both int and text, esFijo is an int, and costo is a decimal with its moneda. noManifiesto is
 * a string here but an int in LiquidacionesGETManifiestosResponse.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesImpuestosManifiestosResponse
    {
        public int cveLiquidacionesImpuestos { get; set; }
        public int cveLiquidacionesCostosImpuestos { get; set; }
        public string nombreImpuesto { get; set; }
        public int cveTipoManifiesto { get; set; }
        public string tipoManifiesto { get; set; }
        public int constante { get; set; }
        public string strconstante { get; set; }
        public int cveManifiesto { get; set; }
        public string noManifiesto { get; set; }
        public int esFijo { get; set; }
        public decimal costo { get; set; }
        public int cveMoneda { get; set; }
        public string moneda { get; set; }
    }
}
