/*
 * Describes one agenda type as returned to callers: its key and name, status text, creation date
 * and user, and company.
 */
using System;

namespace DalleTo.SIGAPI.Models.OI.Response
{
    public class ResponseGetAgendaTipo
    {
        public long CveAgendaTipo { get; set; }
        public string AgendaTipo { get; set; }
        public string Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveUsuario { get; set; }
        public string Usuario { get; set; }
        public long CveEmpresa { get; set; }
    }
}
