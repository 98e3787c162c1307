/*
 * Holds the keys for a MedioCaptacion request: CveEmpresa is required, then CveEstatus and
 * CveMedioCaptacion follow positionally, each defaulting to -1.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    public class RequestMedioCaptacion
    {
        public Int64 CveMedioCaptacion { get; set; }
        public Int64 CveEstatus { get; set; }
        public Int64 CveEmpresa { get; set; }

        public RequestMedioCaptacion(Int64 CveEmpresa , Int64 CveEstatus = -1, Int64 CveMedioCaptacion= -1)
        {
            this.CveEmpresa = CveEmpresa;
            this.CveEstatus = CveEstatus;
            this.CveMedioCaptacion = CveMedioCaptacion;
         
        }

    }
}
