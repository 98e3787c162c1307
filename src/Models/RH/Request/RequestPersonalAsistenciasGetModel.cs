/*
 * Bundles several int identifiers with a fechaI/fechaF pair of dates.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestPersonalAsistenciasGetModel
    {
        public int cveAsistencia { get; set; }
        public int cvePersonal { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveCliente { get; set; }
        public int CveEmpresa { get; set; }
        public int CveUsuario { get; set; }
        /// <summary>
        /// fechaI and fechaF are non-nullable DateTime, so an unset value arrives as
        /// DateTime.MinValue rather than null; nothing here checks that fechaI precedes fechaF.
        /// </summary>
        public DateTime fechaI { get; set; }
        public DateTime fechaF { get; set; }
        public int CveChecador { get; set; }
    }
}
