/*
 * One row of the payment complement report. Each row holds the payment (date, folio, account and
 * bank, amount, exchange rates, SAT payment form) and the sale it applies to (serie, folio, fiscal
 * folio, previous and remaining balance, installment number). It also carries the client's fiscal
 * data (RFC, postal code, tax regime, mail), the offsets used with the issue date and the data of
 * a third party on whose behalf the document is issued.
 */
using System;

namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseComplementoPagoRepGet
    {
        public DateTime FechaDocumento { get; set; }
        public string Folio { get; set; }
        public int CveEmpresa { get; set; }
        public int CveIE { get; set; }
        public string AbreviaturaSAT { get; set; }
        public string PagoAbreviaturaSAT {get;set;}
        public string ClaveFormaPagoSAT {  get;set;}
        public string NumCuenta { get; set; }
        public int CveCuenta { get; set; }
        public string Cuenta { get; set; }
        public decimal Importe { get; set; }
        public decimal TipoCambioPago { get; set; }
        public string Serie { get; set; }
        public int CveTipoTransaccion { get; set; }
        public string Banco { get; set; }
        public string VentaAbreviaturaSAT { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal PorcentajeIEPS { get; set; }
        public string CuentaBeneficiario { get; set; }
        public string CuentaOrdenante { get; set; }
        public int CveComplementoPago { get; set; }
        public string SerieFolioPago { get; set; }
        /// <summary>
        /// CveVenta and CveSubProyecto are nullable, so a row may come with no sale or sub-project.
        /// Every other key here is a plain int that reads 0 when absent.
        /// </summary>
        public int? CveVenta { get; set; }
        public string FolioFiscal { get; set; }
        public string VentaSerie { get; set; }
        public int VentaFolio { get; set; }
        public string ObjetoImpuesto { get; set; }
        public string VentaSerieFolio { get; set; }
        public string Abreviatura { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Three exchange rates are kept apart (TipoCambio, TipoCambioPago, TipoCambioVenta), so a
        /// conversion must pick the one that matches the amount it converts.
        /// </summary>
        public decimal TipoCambio { get; set; }
        public decimal TipoCambioVenta { get; set; }
        public string MetodoPago { get; set; }
        /// <summary>
        /// Following the SAT payment complement, the remaining balance is the previous balance
        /// minus the amount paid. For example, a previous balance of 1000 and a payment of 400
        /// leave 600.
        /// </summary>
        public decimal ImpSaldoInsoluto { get; set; }
        public decimal ImpSaldoAnterior { get; set; }
        public string RFC { get; set; }
        public string  NombreCliente { get; set; }
        public string ClienteCP { get; set; }
        public string CodigoRegimenFiscal { get; set; }
        public string CobranzaCorreo { get; set; }
        /// <summary>
        /// SinFolioFiscal, PagadoPUE, PagadoOtIngresos and BloqueadoUtilerias are typed int, not
        /// bool, so readers compare them with numbers.
        /// </summary>
        public int SinFolioFiscal { get; set; }
        public decimal VentaImportePagado { get; set; }
        public decimal VentasTotalPagado { get; set; }
        public decimal TCRecalculado { get; set; }
        public int CveClienteMin {  get; set; }
        public int CveClienteMax { get; set; }
        public string FolioFiscalComplemento { get; set; }
        public int PagadoPUE { get; set; }
        public int PagadoOtIngresos { get; set; }
        public int BloqueadoUtilerias { get; set; }
        public int? CveSubProyecto {  get; set; }
        public int NumParcialidad { get; set; }
        /// <summary>
        /// Two separate offsets are stored. Which one applies to FechaEmision is left to the code
        /// that reads the row.
        /// </summary>
        public int UTCOffsetVerano { get; set; }
        public int UTCOffsetInvierno { get; set; }
        public DateTime FechaEmision { get; set; }
        /// <summary>
        /// The four ACuentaTerceros strings stay null when the row has no third-party data.
        /// </summary>
        public string NombreACuentaTerceros { get; set; }
        public string RegimenFiscalACuentaTerceros { get; set; }
        public string DomicilioFiscalACuentaTerceros { get; set; }
        public string RfcACuentaTerceros { get; set; }

    }
}
