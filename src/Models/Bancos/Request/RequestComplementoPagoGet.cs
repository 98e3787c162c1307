/*
 * Lookup keys for payment complement records: the complement, the income/expense record, the sale
 * and the company.
 */
namespace DalleTo.SIGAPI.Models.Bancos.Request
{
    public class RequestComplementoPagoGet
    {
        public int CveComplementoPago {  get; set; }
        public int CveIE { get; set; }
        public int CveVenta { get; set; }
        public int CveEmpresa { get; set; }
    }
}
