/*
 * Plain response shape for one RechazoMotivo entry, with its description, process type, stage,
 * status, company, entering user and date.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class ResponseRechazoMotivo
    {

        public Int64 CveRechazoMotivo { get; set; }
        public string RechazoMotivo { get; set; }
        public string Descripcion { get; set; }
        public Int64 CveTipoProceso { get; set; }
        public string TipoProceso { get; set; }
        /// <summary>
        /// The stage is given by the key CveTipoEtapa, paired with the text EtapaProceso.
        /// </summary>
        public Int64 CveTipoEtapa { get; set; }
        public string EtapaProceso { get; set; }
        public string Estatus { get; set; }
        public Int64 CveEstatus { get; set; }
        public Int64 CveEmpresa { get; set; }
        public string UsuarioIng { get; set; }
        public Int64 CveUsuarioIng { get; set; }
        public string FechaIng { get; set; }
    }
}
