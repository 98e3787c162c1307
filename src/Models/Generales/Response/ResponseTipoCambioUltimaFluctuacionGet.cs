/*
 * Holds a TCFluctuacion decimal with two separate DateTime values, FechaFluctuacion and Fecha, for
 * one CveTipoCambio.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Response
{    
    public class ResponseTipoCambioUltimaFluctuacionGet
    {
        public int CveTipoCambio { get; set; }
        public decimal TCFluctuacion { get; set; }
        public DateTime FechaFluctuacion { get; set; }
        public DateTime Fecha { get; set; }
    }
}
