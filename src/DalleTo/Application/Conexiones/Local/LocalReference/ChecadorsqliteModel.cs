/*
 * Plain data holder for one checador record, with no behavior of its own.
 */
using System;

namespace DalleTo.Application.Conexiones.Local.LocalReference
{
    public class ChecadorsqliteModel
    {
        public int cveChecador { get; set; }
        public string checador { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveProyecto { get; set; }
        public int proyecto { get; set; }
        public int subProyecto { get; set; }
        public int cveModelo { get; set; }
        public string iPLocal { get; set; }
        public string puerto { get; set; }
        public int cveUsuario { get; set; }
        /// <summary>
        /// If never assigned, this stays at DateTime.MinValue, the default for the type.
        /// </summary>
        public DateTime fechaIng { get; set; }
        public string estatus { get; set; }
    }
}
