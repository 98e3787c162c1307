/*
 * Summarizes one warehouse for a report: its key, name and type, Total and Existencia as decimals,
 * and the start and end dates of the range.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseRepAlmacen
    {
        public long CveAlmacen { get; set; }
        public string Almacen { get; set; }
        public string TipoAlmacen { get; set; }
        public decimal Total { get; set; }
        public decimal Existencia { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
    }
}
