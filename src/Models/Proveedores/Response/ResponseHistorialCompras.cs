/*
 * Holds one row of document data and amounts as settable properties. The totals and the count are
 * stored values, not computed from other rows.
 */
using System;

namespace DalleTo.SIGAPI.Models.Proveedores.Response
{
    public class ResponseHistorialCompras
    {
        public long CveCompra { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public string SerieFolio { get; set; }
        public string TipoDocto { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaIng { get; set; }
        public string Usuario { get; set; }
        public long CveMoneda { get; set; }
        public string Abreviatura { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Total is not derived from SubTotal, Descuento, Amortizacion, IVA or the retentions,
        /// because each amount is set independently.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Amortizacion { get; set; }
        public decimal IVA { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// MIN_Total, AVG_Total, MAX_Total and CountTotal are stored on each row. Nothing here
        /// computes them from Total, so they hold whatever the producer supplies.
        /// </summary>
        public decimal MIN_Total { get; set; }
        public decimal AVG_Total { get; set; }
        public decimal MAX_Total { get; set; }
        public string EstatusFactura { get; set; }
        public long CountTotal { get; set; }
    }
}
