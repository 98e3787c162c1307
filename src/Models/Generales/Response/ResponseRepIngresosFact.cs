/*
 * Holds one fecha and serieFolio with importe and importeMN decimals, the moneda and a long nRow;
 * fecha reads DateTime.MinValue if unset.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseRepIngresosFact
    {
        public long cveMoneda { get; set; }
        public string moneda { get; set; }
        public DateTime fecha { get; set; }
        public string serieFolio { get; set; }
        public decimal importe { get; set; }
        public decimal importeMN { get; set; }
        public long nRow { get; set; }
    }
}
