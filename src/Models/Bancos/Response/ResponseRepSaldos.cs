/*
 * One account row of the bank balance report: bank, account, currency, the date range and Opcion
 * it was built for, and the opening balance, charges, credits and resulting balance.
 */
namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseRepSaldos
    {
        public long CveEmpresa { get; set; }
        public long CveCuenta { get; set; }
        public long CveBanco { get; set; }
        public string Banco { get; set; }
        public string NumCuenta { get; set; }
        public string  Moneda { get; set; }
        public long CveMoneda { get; set; }
        /// <summary>
        /// The dates stay strings, matching FechaI and FechaF in RequestRepSaldos.
        /// </summary>
        public string FechaInicio { get; set; }
        public string  FechaFin { get; set; }
        public long Opcion { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal Cargos { get; set; }
        public decimal Abonos {  get; set; }
        public decimal Saldo {  get; set; }
    }
}
