/*
 * Header of one sale, used inside ResponseVenta: identification, client and branch, decimal
 * amounts and taxes, currency and exchange rates, status, dates, payment data and PDF bytes.
 * Several values come as a key and its text side by side, such as CveMoneda and Moneda,
 * CveEstatusFactura and EstatusFactura, and CveSubProyecto and SubProyecto.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    public class Venta
    {
        public int CveVenta { get; set; }
        public string FolioFiscal { get; set; }
        public string TipoDocto { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        /// <summary>
        /// SerieFolio sits beside Serie and Folio, and nothing here builds it from them, so all
        /// three are set separately.
        /// </summary>
        public string SerieFolio { get; set; }
        public int CveCliente { get; set; }
        public string ClienteNombre { get; set; }
        public int CveClienteSucursal { get; set; }
        public string SucursalCliente{ get; set; }
        public string ClienteRFC { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Amortizacion { get; set; }
        public decimal IVA { get; set; }
        public decimal RetIVA{ get; set; }
        public decimal RetISR { get; set; }
        public decimal IEPS { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Saldo and Pagado are stored apart from Total, and no property here derives one from the
        /// others.
        /// </summary>
        public decimal Saldo { get; set; }
        public decimal Pagado { get; set; }
        public int CveMoneda { get; set; }
        public string Moneda { get; set; }
        public decimal TipoCambio { get; set; }
        public decimal TipoCambioValuacion { get; set; }
        public string Observaciones { get; set; }
        public int CveEstatusFactura { get; set; }
        public string EstatusFactura { get; set; }
        public string EnvioMail { get; set; }
        public int CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string SeTimbro { get; set; }
        /// <summary>
        /// BytesPdfFactura holds raw PDF bytes and has no initializer, so it is null until set.
        /// </summary>
        public byte[] BytesPdfFactura { get; set; }
        public string MetodoPago33 { get; set; }
        public string FormaPago33 { get; set; }
        public string MetodoPago { get; set; }
        public string FormaPago { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
    }
}
