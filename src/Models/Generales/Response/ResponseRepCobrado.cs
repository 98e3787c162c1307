/*
 * Holds a cveMoneda and moneda with cobrado and cobradoMN decimal amounts.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseRepCobrado
    {
        public long cveMoneda { get; set; }
        public string moneda { get; set; }
        public decimal cobrado { get; set; }
        public decimal cobradoMN { get; set; }
    }
}
