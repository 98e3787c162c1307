/*
 * Holds the keys for a RechazoMotivo request; only CveEmpresa is required, and the rest default to
 * -1.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    public class RequestRechazoMotivo
    {
        public Int64 CveTipoProceso { get; set; }
        public Int64 CveEstatus { get; set; }
        public Int64 CveEmpresa { get; set; }
        public Int64 CveRechazoMotivo { get; set; }

        /// <summary>
        /// The positional order is CveEmpresa, CveEstatus, CveTipoProceso, CveRechazoMotivo, the
        /// same order RequestEtapaProceso uses for its first three keys.
        /// </summary>
        public RequestRechazoMotivo(Int64 CveEmpresa, Int64 CveEstatus = -1,Int64 CveTipoProceso = -1, Int64 CveRechazoMotivo = -1)
        {
            this.CveEmpresa = CveEmpresa;
            this.CveEstatus = CveEstatus;
            this.CveTipoProceso = CveTipoProceso;
            this.CveRechazoMotivo = CveRechazoMotivo;

        }

    }
}
