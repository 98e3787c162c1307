/*
 * One tax line of a payment complement, keyed by fiscal folio, sale and income/expense record,
 * with tax kind, rate, base and amount.
 */
namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseGetComplementoPagosImpuestos
    {
        public string FolioFiscal { get; set; }
        public int CveVenta { get; set; }
        public int CveIE { get; set; }
        public string Tipo { get; set; }
        public string TipoImpuesto { get; set; }
        public decimal PorcentajeImpuesto { get; set; }
        public decimal Base { get; set; }
        public decimal Importe { get; set; }
    }
}
