/*
 * Matches ResponseResumenCxC field for field: moneda key and text, long cantidad, and saldo and
 * saldoMN decimals.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseResumenCxP
    {
        public long cveMoneda { get; set; }
        public string moneda { get; set; }
        public long cantidad { get; set; }
        public decimal saldo { get; set; }
        public decimal saldoMN { get; set; }
    }
}
