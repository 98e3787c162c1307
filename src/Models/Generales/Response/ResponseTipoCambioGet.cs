/*
 * Holds one tipo cambio for a Fecha, with TipoCambio and TipoCambioEuro as decimals and an
 * EsFinMes flag.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Response
{    
    public class ResponseTipoCambioGet
    {
        public int CveTipoCambio { get; set; }
        public decimal TipoCambio { get; set; }
        public DateTime Fecha { get; set; }
        public decimal TipoCambioEuro { get; set; }
        public bool EsFinMes { get; set; }
    }
}
