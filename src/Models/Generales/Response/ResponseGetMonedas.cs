/*
 * Holds one moneda row with Abreviatura, AbreviaturaSAT, a layout string and three Alias strings;
 * Estatus is text rather than bool, and Fecha is a non-nullable DateTime that reads
 * DateTime.MinValue when unset.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseGetMonedas
    {
        public long CveMoneda { get; set; }
        public string Moneda { get; set; }
        public string Abreviatura { get; set; }
        public string AbreviaturaSAT { get; set; }
        public string LayoutBBVA { get; set; }
        public string Alias1 { get; set; }
        public string Alias2 { get; set; }
        public string Alias3 { get; set; }
        public string Estatus { get; set; }
        public DateTime Fecha { get; set; }
        public string Usuario { get; set; }
    }
}
