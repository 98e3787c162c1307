/*
 * Holds the keys for a request about process stages; only CveEmpresa is required, and the other
 * keys default to -1.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    public class RequestEtapaProceso
    {
        public Int64 CveTipoProceso { get; set; }
        public Int64 CveEstatus { get; set; }
        public Int64 CveEmpresa { get; set; }
        public Int64 CveEtapaProceso { get; set; }

        /// <summary>
        /// CveEstatus comes before CveTipoProceso, so a positional call (1, 2, 3) sets CveEstatus
        /// to 2 and CveTipoProceso to 3.
        /// </summary>
        public RequestEtapaProceso(Int64 CveEmpresa, Int64 CveEstatus=-1 ,Int64 CveTipoProceso = -1, Int64 CveEtapaProceso = -1)
        {

            this.CveEmpresa = CveEmpresa;
            this.CveEstatus = CveEstatus;
            this.CveTipoProceso = CveTipoProceso;
            this.CveEtapaProceso = CveEtapaProceso;
         
        }
    }
}
