/*
 * One row of a sales document listing: identification (CveVenta, TipoDocto, Folio, SerieFolio,
 * FolioFiscal), client, decimal amounts and taxes, status, CRM links, user and company. Value-type
 * fields are non-nullable, so any field that is never assigned reads as 0, 0m or
 * DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    public class ResponseVentasGet
    {
        /// <summary>
        /// CveVenta is an int here, while ResponseVentaAdd and RequestReenvioCorreoFactura use
        /// long.
        /// </summary>
        public int CveVenta { get; set; }
        public string TipoDocto { get; set; }
        public string Folio { get; set; }
        public DateTime Fecha { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public string PedidoContrato { get; set; }
        public int CveCliente { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string SubProyecto { get; set; }
        public string EstatusFactura { get; set; }
        public string Usuario { get; set; }
        public string FolioFiscal { get; set; }
        public decimal Saldo { get; set; }
        public int CveMoneda { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveUsuario { get; set; }
        public decimal RetISR { get; set; }
        public decimal RetIVA { get; set; }
        public decimal IVA { get; set; }
        public decimal IEPS { get; set; }
        public decimal TipoCambio { get; set; }
        public string SerieFolio { get; set; }
        public long CveEstatusFactura { get; set; }
        public string RFCCliente { get; set; }
        public string Abreviatura { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public long CveEmpresaCRM { get; set; }
        public long CveAcercamientoCRM { get; set; }
        public string NombreAcercamientoCRM { get; set; }
        public string DescripcionCRM { get; set; }
        public DateTime FechaVenta { get; set; }
        public long Num2 { get; set; }
        public long CveEstatusRefacturacion { get; set; }
        /// <summary>
        /// PuedeRefacturar is a long rather than a bool, so callers test it numerically.
        /// </summary>
        public long PuedeRefacturar { get; set; }
        /// <summary>
        /// FechaCambioEstatus and FechaCancelacion are plain DateTime, so a missing date cannot be
        /// told apart from DateTime.MinValue.
        /// </summary>
        public DateTime FechaCambioEstatus { get; set; }
        public DateTime FechaCancelacion { get; set; }
        public string Vendedor { get; set; }
        public int CveEmpresa { get; set; }
    }
}
