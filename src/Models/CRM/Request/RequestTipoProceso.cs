/*
 * Holds the keys for a TipoProceso request: CveEmpresa is required, then CveEstatus and
 * CveTipoProceso follow positionally with a default of -1.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    public class RequestTipoProceso
    {
        public Int64 CveTipoProceso{ get; set; }
        public Int64 CveEstatus { get; set; }
        public Int64 CveEmpresa { get; set; }

        public RequestTipoProceso(Int64 CveEmpresa, Int64 CveEstatus =-1, Int64 CveTipoProceso = -1)
        {
            this.CveEmpresa = CveEmpresa;
            this.CveEstatus = CveEstatus;
            this.CveTipoProceso = CveTipoProceso;

        }
    }
}
