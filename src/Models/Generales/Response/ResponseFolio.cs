/*
 * Holds one folio row: TipoDocto and Serie, the int counters FInicial, FActual and FFinal, CBB and
 * Estado strings, and subproyecto details.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseFolio
    {
        public int CveFolio { get; set; }
        public string TipoDocto { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// The three counters are int, so they top out at 2,147,483,647, and nothing here checks
        /// that FActual lies between FInicial and FFinal.
        /// </summary>
        public int FInicial { get; set; }
        public int FActual { get; set; }
        public int FFinal { get; set; }
        public string CBB { get; set; }
        public string Estado { get; set; }
        public DateTime Fecha { get; set; }
        public string Usuario { get; set; }

        public int CveEmpresa { get; set; }
        public int CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public string CentroCosto { get; set; }
    }
}
