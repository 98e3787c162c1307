/*
 * Returns one row of per-order amounts. kgCortados is an int, and every other amount, including
 * total, is decimal.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesCorteGetResponse
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public string fecha { get; set; }
        public int kgCortados { get; set; }
        public decimal importeCorte { get; set; }
        public decimal taxi { get; set; }
        public decimal apuntador { get; set; }
        public decimal ganchero { get; set; }
        public decimal supervisor { get; set; }
        public decimal auxiliar { get; set; }
        public decimal chofermontacargas { get; set; }
        public decimal bascula { get; set; }
        public decimal otrosgastos { get; set; }
        public decimal rentaMontacargas { get; set; }
        public decimal checador { get; set; }
        public decimal rezagador { get; set; }
        public decimal cuadrillero { get; set; }
        public decimal maniobras { get; set; }
        public decimal comida { get; set; }
        /// <summary>
        /// Supplied with the row rather than computed by this type, so it does not stay in step
        /// with the other amounts if they are changed in memory.
        /// </summary>
        public decimal total { get; set; }
    }
}
