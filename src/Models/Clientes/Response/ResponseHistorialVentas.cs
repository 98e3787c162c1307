/*
 * One row of a client's sales history. Fecha is a string rather than a DateTime, so its format is
 * whatever the source supplied.
 */
namespace DalleTo.SIGAPI.Models.Clientes.Response
{
    public class ResponseHistorialVentas
    {
        public long CveVenta { get; set; }
        public string Folio { get; set; }
        public string TipoDocto { get; set; }
        public string Abreviatura { get; set; }
        public string Fecha { get; set; }
        public string PedidoContrato { get; set; }
        public string SubProyecto { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Amortizacion { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// MAX_Total, AVG_Total, MIN_Total and CountTotal sit on every row beside that row's own
        /// Total. This class does not compute them.
        /// </summary>
        public decimal MAX_Total { get; set; }
        public decimal AVG_Total { get; set; }
        public decimal MIN_Total { get; set; }
        public string SeTimbro { get; set; }
        public string EnvioMail { get; set; }      
        public long CountTotal { get; set; }
        public long CveVentaFacturada { get; set; }
        public string SerieFolio { get; set; }
        public string Correo { get; set; }
        public string EstatusFactura { get; set; }
    }
}
