/*
 * One row of a client CxC listing. It carries the document identity, amounts as decimal, due date
 * and aging fields, and currency and tax data. Every value is read as given, and nothing here
 * computes one field from another.
 */
using System;

namespace DalleTo.SIGAPI.Models.Clientes.Response
{
    public class ResponseClientesCxC
    {
        public long CveCliente { get; set; }
        public string TipoDocto { get; set; }
        public string Tipo { get; set; }
        public long CveVenta { get; set; }
        public DateTime Fecha { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public string SerieFolio { get; set; }
        public long CveSubProyecto { get; set; }
        /// <summary>
        /// Original, Abonado and Saldo are separate values. This class does not compute Saldo from
        /// the other two.
        /// </summary>
        public decimal Original { get; set; }
        public decimal SubTotal { get; set; }
        public decimal IVA { get; set; }
        public decimal IEPS { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal Abonado { get; set; }
        public decimal Saldo { get; set; }
        public DateTime FechaVencimiento { get; set; }
        /// <summary>
        /// DiasVencidos and OrdenVencimiento are long values that are not derived from
        /// FechaVencimiento here.
        /// </summary>
        public long DiasVencidos { get; set; }
        public decimal PorRecuperado { get; set; }
        public decimal PorXRecuperar { get; set; }
        /// <summary>
        /// Currency appears three ways: the CveMoneda key, the Moneda string and the TMoneda
        /// string.
        /// </summary>
        public long CveMoneda { get; set; }
        public long OrdenVencimiento { get; set; }
        public string Moneda { get; set; }
        public decimal Num3 { get; set; }
        public string CobranzaEstatus { get; set; }
        public decimal TipoCambio { get; set; }
        public decimal Descuento { get; set; }
        public string UUID { get; set; }
        public string RFC { get; set; }
        public string TMoneda { get; set; }
        /// <summary>
        /// PorcentajeIVA is a long, so it holds whole numbers only. A rate of 16 fits, but 10.5
        /// would not.
        /// </summary>
        public long PorcentajeIVA { get; set; }
        public string ClaveMetodoPagoSAT { get; set; }
        public string FormaPago { get; set; }
        public string Abreviatura { get; set; }
        public decimal DescuentoProntoPago { get; set; }
        public long CveTipoRetencion { get; set; }
    }
}
