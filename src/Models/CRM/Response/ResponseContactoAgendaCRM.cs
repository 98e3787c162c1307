/*
 * Describes one agenda event tied to a contacto as plain properties; FechaIng, FechaInicio and
 * FechaFin are non-nullable DateTime, so any left unset reads as DateTime.MinValue, and nothing
 * here checks that FechaFin follows FechaInicio.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{    
    public class ResponseContactoAgendaCRM
    {
        public long CveEvento { get; set; }
        public long CveContacto { get; set; }
        public string Nombre { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveEmpresa { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public string AsuntoDescripcion { get; set; }
        public long CveTipoEvento { get; set; }
        public string TipoEvento { get; set; }
        public long CveUsuarioIng { get; set; }
        public string Usuario { get; set; }
    }
}
