/*
 * One cotizacion row returned to callers, with a sale key and folio, a date, decimal SubTotal,
 * Descuento and Total, a currency abbreviation and text fields. Total is read as given, not
 * computed here.
 */
using System;

namespace DalleTo.SIGAPI.Models.Clientes.Response
{
    public class ResponseCotizaciones
    {
        public long CveVenta { get; set; }
        public string SerieFolio { get; set; }
        public DateTime Fecha { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Total { get; set; }
        public string MonAbreviatura { get; set; }
        public string EstatusFactura { get; set; }
        public string AtencionA { get; set; }
        public string SubProyecto { get; set; }
        public string Correo { get; set; }
        public string Cliente { get; set; }
        public string Producto { get; set; }
    }
}
