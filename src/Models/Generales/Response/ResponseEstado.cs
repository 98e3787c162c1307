/*
 * Holds one estado row with its Pais and Clave plus the CveUsuario, Usuario and FechaIng of the
 * record; FechaIng reads DateTime.MinValue when unset.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseEstado
    {
        public long CveEstado { get; set; }
        public string Estado { get; set; }
        public long CvePais { get; set; }
        public string Pais { get; set; }
        public string Clave { get; set; }
        public long CveUsuario { get; set; }
        public string Usuario { get; set; }
        public DateTime FechaIng { get; set; }
    }
}
