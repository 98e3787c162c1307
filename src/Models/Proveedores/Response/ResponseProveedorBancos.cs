/*
 * Holds one row that pairs document amounts and a balance with payment, bank and credit-note
 * fields. All are settable properties, and none is derived from another.
 */
using System;

namespace DalleTo.SIGAPI.Models.Proveedores.Response
{
    public class ResponseProveedorBancos
    {
        public long CveProveedor { get; set; }
        public string Descripcion { get; set; }
        public long CveCompra { get; set; }
        public decimal SubTotal { get; set; }
        public decimal IVA { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal IEPS { get; set; }
        public decimal OtrosImpuestos { get; set; }
        public DateTime Fecha { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public string SerieFolio { get; set; }
        /// <summary>
        /// Saldo is not recalculated from Original and Abonado, so the three stay consistent only
        /// when the producer sets them consistently.
        /// </summary>
        public decimal Original { get; set; }
        public decimal Abonado { get; set; }
        public decimal Saldo { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public long DiasVencidos { get; set; }
        public decimal PorPagado { get; set; }
        public decimal PorXPagar { get; set; }
        public string FolioPago { get; set; }
        /// <summary>
        /// FechaDocumento and Fecha are separate non-nullable dates, and each is DateTime.MinValue
        /// when unset.
        /// </summary>
        public DateTime FechaDocumento { get; set; }
        public string Comprobante { get; set; }
        public string Banco { get; set; }
        public string NumCuenta { get; set; }
        public long CveIE { get; set; }

        /// <summary>
        /// AplicaNotaCredito and CveCompraNC are independent, so a row can hold a true flag
        /// alongside a CveCompraNC of 0.
        /// </summary>
        public bool AplicaNotaCredito { get; set; }
        public long CveCompraNC { get; set; }
        public long CveMoneda { get; set; }
        public string Moneda { get; set; }
        public string Abreviatura { get; set; }
    }
}
