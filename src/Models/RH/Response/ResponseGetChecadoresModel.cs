using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    /// <summary>
    /// One time clock of a branch, as the time-clock service stores it locally.
    /// </summary>
    public class ResponseGetChecadoresModel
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
        public DateTime fechaIng { get; set; }
        public string estatus { get; set; }
    }
}
