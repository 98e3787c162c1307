/*
 * Carries a CveTipoCambio and a DateTime Fecha for a tipo cambio query.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Request
{    
    public class RequestTipoCambioGet
    {
        public int CveTipoCambio { get; set; }
        public DateTime Fecha { get; set; }
    }
}
