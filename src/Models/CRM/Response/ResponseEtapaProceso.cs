/*
 * Plain response shape for one process stage, with its status, stage type and process type given
 * as key and text pairs, plus its position, the entering user and the entry date.
 */
using System;
using DalleTo.SIGAPI.Models.CRM.Request;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class ResponseEtapaProceso
    {

        public Int64 CveEtapaProceso { get; set; }

        public string EtapaProceso { get; set; }

        public string Descripcion { get; set; }

        public string Estatus { get; set; }

        public Int64 CveEstatus { get; set; }

        public string TipoEtapa { get; set; }

        public Int64 CveTipoEtapa { get; set; }

        public Int64 CveTipoProceso { get; set; }

        public string TipoProceso { get; set; }

        /// <summary>
        /// A plain number; this class does not sort by it or check it.
        /// </summary>
        public Int64 Orden { get; set; }

        public Int64 CveEmpresa { get; set; }

        public string UsuarioIng { get; set; }

        public Int64 CveUsuarioIng { get; set; }

        public string FechaIng { get; set; }

        /// <summary>
        /// A bool, so it reads false on a row that does not set it.
        /// </summary>
        public bool EsCotizacion { get; set; }
    }
}
