/*
 * Plain response shape for one ProbabilidadAcercamiento entry, with its text, status, company,
 * entering user and date, and the process type it belongs to as a key and as text.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class ResponseProbalidadAcercamiento
    {

        public Int64 CveProbabilidadAcercamiento { get; set; }

        public string ProbabilidadAcercamiento { get; set; }

        public string Estatus { get; set; }

        public Int64 CveEstatus { get; set; }

        public Int64 CveEmpresa { get; set; }

        public string UsuarioIng { get; set; }

        public Int64 CveUsuarioIng { get; set; }

        public string FechaIng { get; set; }

        public Int64 CveTipoProceso { get; set; }

        public string TipoProceso { get; set; }
    }
}
