/*
 * Plain response shape for one MedioCaptacion entry, with its name, description, status, company,
 * entering user, date, and the process type it belongs to.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class ResponseMedioCaptacion
    {
        public Int64 CveMedioCaptacion { get; set; }

        public string MedioCaptacion { get; set; }

        public string Descripcion { get; set; }

        public string Estatus { get; set; }

        public Int64 CveEstatus { get; set; }

        public Int64 CveEmpresa { get; set; }

        public string UsuarioIng { get; set; }

        public Int64 CveUsuarioIng { get; set; }

        public string FechaIng { get; set; }

        /// <summary>
        /// Links the entry to a process type, given both as a key and as the TipoProceso text
        /// below.
        /// </summary>
        public Int64 CveTipoProceso { get; set; }

        public string TipoProceso { get; set; }

       
    }
}
