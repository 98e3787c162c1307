/*
 * Flat record for one payment complement, holding its company, sale, invoice, customer and
 * provider keys, issue and cancellation data, fiscal identifiers, amount and status. Estatus (int)
 * and StrEstatus (string) are separate properties, and nothing here keeps them consistent.
 */
using System;

namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseComplementoPagoGet
    {
        public int CveComplementoPago { get; set; }
        public int CveEmpresa { get; set; }
        public int CveIE { get; set; }
        public int CvePAC { get; set; }
        public int CvePACCancelacion { get; set; }
        public int CveUsuario { get; set; }
        public int CveVenta { get; set; }
        public int Estatus { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a record that was never cancelled still holds a value here,
        /// DateTime.MinValue unless the producer sets one.
        /// </summary>
        public DateTime FechaCancelacion { get; set; }
        public DateTime FechaIng { get; set; }
        public string SelloCancelacion { get; set; }
        public int Folio { get; set; }
        public string FolioFiscal { get; set; }
        public string Serie { get; set; }
        public int CveCliente { get; set; }
        /// <summary>
        /// Stored beside the separate Serie and Folio; nothing here builds it from them.
        /// </summary>
        public string SerieFolio { get; set; }
        public string RFC { get; set; }
        public DateTime FechaComplemento { get; set; }
        public int CveMoneda { get; set; }
        public string CobranzaCorreo { get; set; }
        public string RFCReceptor { get; set; }
        public string StrEstatus { get; set; }
        public decimal Importe { get; set; }
        public string Tipo { get; set; }
        public int CveFactura { get; set; }
        public string MotivoCancelacion { get; set; }
        public string ProveedorIntermediario { get; set; }
        public string Observaciones { get; set; }

    }
}
