/*
 * One row per clasificacion and categoria, with decimal cantidad, precio and importe stored
 * separately; this type does not compute importe.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesMaterialesGetResponse
    {
        public int cveClasificacion { get; set; }
        public string clasificacion { get; set; }
        public string categoria { get; set; }
        public int cveCategoria { get; set; }
        public decimal cantidad { get; set; }
        public decimal precio { get; set; }
        public decimal importe { get; set; }
    }
}
