/*
 * Holds one row of document, tax and balance figures as settable properties, written in
 * blank-line-separated groups of five. None of the amounts is computed here: Original, Abonado,
 * Saldo, PorPagado and PorXPagar are all stored as given. They agree with each other only if the
 * producer makes them agree.
 */
using System;

namespace DalleTo.SIGAPI.Models.Proveedores.Response
{
    public class ResponseCxPProveedor
    {
        #region Forms vars Uno
        public long CveProveedor { get; set; }
        public string Descripcion { get; set; }
        public string Tipo { get; set; }
        public long CveCompra { get; set; }
        public DateTime Fecha { get; set; }

        public string Serie { get; set; }
        public string Folio { get; set; }
        public string SerieFolio { get; set; }
        public string UUID { get; set; }
        public long CveFactura { get; set; }

        public string RFC { get; set; }
        public long CveTipoConcepto { get; set; }
        public decimal Original { get; set; }
        public decimal SubTotal { get; set; }
        public decimal IVA { get; set; }

        public decimal IVADeducible { get; set; }
        public decimal IVANoDeducible { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal IEPS { get; set; }

        public decimal ImporteProgramo { get; set; }
        public decimal Abonado { get; set; }
        public decimal Saldo { get; set; }
        /// <summary>
        /// FechaVencimiento and DiasVencidos are independent, and the class does not derive the day
        /// count from the date.
        /// </summary>
        public DateTime FechaVencimiento { get; set; }
        public long DiasVencidos { get; set; }

        public decimal PorPagado { get; set; }
        public decimal PorXPagar { get; set; }
        public long CveMoneda { get; set; }
        public string Moneda { get; set; }
        public string Abreviatura { get; set; }

        /// <summary>
        /// TipoCambio is a decimal that reads 0 when unset, so a consumer that multiplies by it
        /// gets 0 rather than an error.
        /// </summary>
        public decimal TipoCambio { get; set; }
        public long CveEmpresa { get; set; }
        public decimal TotalOriginal { get; set; }
        #endregion
    }
}
