/*
 * One result row of the RepVentas detail report. It carries grouping fields (CveMoneda, Moneda,
 * GPO), amount and tax totals with their MAX_, AVG_ and MIN_ statistics, and the identifying,
 * client and status fields of a sale document.
 */
namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    public class ResponseRepVentasDetalle
    {
        public long CveMoneda { get; set; }
        public string Moneda { get; set; }
        /// <summary>
        /// GPO is a string here, though the request models type GPO as long, so a grouping value
        /// changes type between filter and result.
        /// </summary>
        public string GPO { get; set; }
        /// <summary>
        /// Cantidad is a long, so this row cannot hold a fractional quantity.
        /// </summary>
        public long Cantidad { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Amortizacion { get; set; }
        public decimal IVA { get; set; }
        public decimal IEPS { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal TotalImpuestos { get; set; }
        public decimal Total { get; set; }
        public decimal MAX_SubTotal { get; set; }
        public decimal AVG_SubTotal { get; set; }
        public decimal MIN_SubTotal { get; set; }
        public decimal MAX_Total { get; set; }
        public decimal AVG_Total { get; set; }
        public decimal MIN_Total { get; set; }
        public long CveVenta { get; set; }
        public string TipoDocumento { get; set; }
        public System.DateTime FechaEjecucion { get; set; }
        public string Folio { get; set; }
        public string SerieFolio { get; set; }
        public string FolioFiscal { get; set; }
        public string Abreviatura { get; set; }
        /// <summary>
        /// Fecha is a string while FechaEjecucion is a DateTime, so only the second can be compared
        /// as a date without parsing.
        /// </summary>
        public string Fecha { get; set; }
        public long CveCliente { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Sucursal { get; set; }
        public string SucursalCliente { get; set; }
        public string SubProyectoEjecucion { get; set; }
        public string SubProyectoCobranza { get; set; }
        public string Vendedor { get; set; }
        public string SubProyecto { get; set; }
        public string EstatusFactura { get; set; }
        /// <summary>
        /// SeTimbro and EnvioMail are strings rather than bools, so callers compare their text.
        /// </summary>
        public string SeTimbro { get; set; }
        public string EnvioMail { get; set; }
        public string CuentaContable { get; set; }
        public string Observaciones { get; set; }
        public string MotivoDescuento { get; set; }
        public string MotivoCancelacion { get; set; }
        public string Usuario { get; set; }
        public string MailCliente { get; set; }
        public string EstatusCot { get; set; }
        public string FolioVenta { get; set; }
        public long CveVentaPadre { get; set; }
        public string Orden { get; set; }
    }
}
