/*
 * Pairs a date string with its decimal tipoCambio value.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesTipoCambioResponse
    {
        public string fecha { get; set; }
        public decimal tipoCambio { get; set; }
    }
}
