/*
 * Holds one dated decimal costo for an impuesto, with a moneda key and label, a tipo de manifiesto
 * as both an int key and TipoManifiesto text, an integer constante, and entry data.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesCostosImpuestosResponse
    {
        public int cveLiquidacionesCostosImpuestos { get; set; }
        public string fecha { get; set; }
        public decimal costo { get; set; }
        public int cveMoneda { get; set; }
        public string moneda { get; set; }
        public int cveLiquidacionesImpuestos { get; set; }
        public string nombreImpuesto { get; set; }
        /// <summary>
        /// TipoManifiesto starts with a capital letter, unlike its neighbours; a case-sensitive
        /// serializer uses the name exactly as written.
        /// </summary>
        public string TipoManifiesto { get; set; }
        public int cveTipoManifiesto { get; set; }
        public int constante { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
