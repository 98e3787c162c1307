/*
 * Holds cveMoneda and moneda with pagado and pagadoMN decimals, the same shape as
 * ResponseRepCobrado.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseRepPagado
    {
        public long cveMoneda { get; set; }
        public string moneda { get; set; }
        public decimal pagado { get; set; }
        public decimal pagadoMN { get; set; }
    }
}
