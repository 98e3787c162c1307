/*
 * Input for creating a sale. RequestVentasAdd carries the header, with customer, amounts, taxes,
 * currency, payment, dates, project, relation and delivery data. Its VentasDetalle list carries
 * one RequestVentasDetalleAdd per line, each with product key, quantity, unit price, tax amounts
 * and rates, discount and links to contract, promotion and order lines. ResponseVentasDetalleAdd
 * carries one CveVentaDetalle value. None of the classes compute or check anything, so header
 * totals and line figures are kept exactly as sent and nothing here ties one to the other.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestVentasAdd
    {
        public string TipoDocto { get; set; }
        public long FolioFact { get; set; }
        public long CveCliente { get; set; }
        public long CveClienteSucursal { get; set; }
        /// <summary>
        /// Money amounts are decimal, which keeps base-10 values such as 0.10 exact, unlike double.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Amortizacion { get; set; }
        public decimal IVA { get; set; }
        public decimal IEPS { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal ImpuestoLocal { get; set; }
        public decimal Total { get; set; }
        public long CveMoneda { get; set; }
        /// <summary>
        /// TipoCambio is carried as given, and nothing here applies it to the amounts.
        /// </summary>
        public decimal TipoCambio { get; set; }
        public long CveMetodoPago { get; set; }
        public long CondicionesPago { get; set; }
        public long FormaPago { get; set; }
        /// <summary>
        /// These DateTime members are not nullable, so one left unset holds DateTime.MinValue,
        /// whereas Vigencia below can be null.
        /// </summary>
        public DateTime FechaVencimiento { get; set; }
        public DateTime Fecha { get; set; }
        public string MotivoDescuento { get; set; }
        public string Observaciones { get; set; }
        public DateTime FechaEjecucion { get; set; }
        public long CveVendedor { get; set; }
        /// <summary>
        /// Alfa1 to Alfa3 are free text, Num1 to Num3 are longs and Fech1 to Fech3 are strings, not
        /// DateTime, so these date-like values are not parsed or checked here.
        /// </summary>
        public string Alfa1 { get; set; }
        public string Alfa2 { get; set; }
        public string Alfa3 { get; set; }
        public long Num1 { get; set; }
        public long Num2 { get; set; }
        public long Num3 { get; set; }
        public string Fech1 { get; set; }
        public string Fech2 { get; set; }
        public string Fech3 { get; set; }
        public long CveCorte { get; set; }
        public long CveMesa { get; set; }
        public long NumeroPersonas { get; set; }
        public decimal Propina { get; set; }
        public long CveVentaTerminal { get; set; }
        public long CvePrePoliza { get; set; }
        public string AtencionA { get; set; }
        public long CveUsuario { get; set; }
        public long CveContrato { get; set; }
        public long CveEmpresa { get; set; }
        public long CveVentaPadre { get; set; }
        /// <summary>
        /// Det_FechaOrdenCompra is likewise kept as text, not as a date.
        /// </summary>
        public string Det_OrdenCompra { get; set; }
        public string Det_FechaOrdenCompra { get; set; }
        public decimal Otros { get; set; }
        public string Entrega { get; set; }
        /// <summary>
        /// Nullable, so a missing Vigencia stays null instead of taking DateTime.MinValue.
        /// </summary>
        public DateTime? Vigencia { get; set; }
        public long CveAlmacenTraspasoDestino { get; set; }
        public long CveAlmacenTraspasoOrigen { get; set; }
        public long CveDireccionEnvio { get; set; }
        public long CveOC { get; set; }
        public string Serie { get; set; }
        public string TelefonoGenerico { get; set; }
        public long CveCondicionEntrega { get; set; }
        public string PedidoContrato { get; set; }
        public string ObservacionesAlmacen { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveSubProyectoEjecucion { get; set; }
        public long CveSubProyectoCobranza { get; set; }
        /// <summary>
        /// These sit beside FormaPago and CveMetodoPago above as separate keys, and nothing here
        /// reconciles the two sets.
        /// </summary>
        public long CveFormaPago33 { get; set; }
        public long CveMetodoPago33 { get; set; }
        public long CveUsoCFDI { get; set; }
        public string OrdenCompra { get; set; }
        public long CveCuentaTerminal { get; set; }
        public long CveTipoRelacion { get; set; }
        public long CveTipoAmortizacionAnticipo { get; set; }
        public long CveVentaRelacion { get; set; }
        public decimal ImporteRelacion { get; set; }
        public long CveEmpresaCRM { get; set; }
        public long CveAcercamientoCRM { get; set; }
        public long EsInterno { get; set; }
        public long DiasCredito { get; set; }
        public bool EsDiasCreditoFijo { get; set; }
        public bool AnticipoEspecial { get; set; }
        public decimal Kilometraje { get; set; }
        public bool EsAmortizacion { get; set; }
        public long CveTipoRetencion { get; set; }
        public string CorreoNotificacion { get; set; }
        public long FormaPaqueteria { get; set; }
        public bool FacturarSucursal { get; set; }
        public bool VentaDesglosaIEPS { get; set; }
        public bool EnviarMail { get; set; }
        public bool SinExistencia { get; set; }
        public string DescripcionVenta { get; set; }
        /// <summary>
        /// Null until assigned, so code reading the lines must handle a missing list as well as an
        /// empty one.
        /// </summary>
        public List<RequestVentasDetalleAdd> VentasDetalle { get; set; }
    }
    /// <summary>
    /// One sale line. CveVenta is a field on the line itself, and nothing here fills it from the
    /// header. Each rate and its amount, such as PorcentajeIVA and IVA, are separate members, so
    /// both are sent and neither is derived here.
    /// </summary>
    public class RequestVentasDetalleAdd
    {
        public long CveVenta { get; set; }
        public long CvePS { get; set; }
        public decimal Cantidad { get; set; }
        public long CveUnidadMedida { get; set; }
        public decimal PU { get; set; }
        public decimal IVA { get; set; }
        public decimal IEPS { get; set; }
        public decimal ImporteRetIVA { get; set; }
        public decimal ImporteRetISR { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal PorcentajeIEPS { get; set; }
        public decimal PorcentajeRetIVA { get; set; }
        public decimal PorcentajeRetISR { get; set; }
        public decimal Total { get; set; }
        public string Observaciones { get; set; }
        public decimal Descuento { get; set; }
        /// <summary>
        /// TipoDescuento is a long beside the decimal Descuento, and the class does not decide how
        /// one applies to the other.
        /// </summary>
        public long TipoDescuento { get; set; }
        public long CveSubProyecto { get; set; }
        public long CvePresupuestoIngreso { get; set; }
        public string TiempoEntrega { get; set; }
        public long CveVentaDetallePadre { get; set; }
        public long CveContratoDetalle { get; set; }
        public long CvePromocionDetalle { get; set; }
        public long CveMovimientoDetallePedido { get; set; }
        public string CuentaPredial { get; set; }
    }

    /// <summary>
    /// Carries a single CveVentaDetalle value as an int, where the request line keys are long.
    /// </summary>
    public class ResponseVentasDetalleAdd
    {
        public int CveVentaDetalle { get; set; }
    }

}
