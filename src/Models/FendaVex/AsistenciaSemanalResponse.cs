/*
 * Shapes a weekly asistencia report as three independent lists of summary rows, date rows and
 * detail rows, none with an initializer. cvePersonal links the summary and detail rows, and fecha
 * links the detail and date rows. The summary rows carry totals such as noAsistencias and hour
 * counts, which are read as given.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class AsistenciaSemanalResponse
    {
        public List<AsistenciaSemanalResponseResumen> AsistenciaResumen { get; set; }
        public List<AsistenciaSemanalResponseFechas> AsistenciaFechas { get; set; }
        public List<AsistenciaSemanalResponsePersonal> AsistenciaPersonal { get; set; }
    }

    public class AsistenciaSemanalResponseResumen
    {
        public int cvePersonal { get; set; }
        public string nombreCompleto { get; set; }
        public string puesto { get; set; }
        public int noAsistencias { get; set; }
        public float horasDobles { get; set; }
        public float horasTriples { get; set; }
        public int noEmpacador { get; set; }
    }

    public class AsistenciaSemanalResponseFechas
    {
        /// <summary>
        /// Each date is wrapped in its own class holding a single string fecha, rather than stored
        /// as a list of plain strings.
        /// </summary>
        public string fecha { get; set; }
    }

    public class AsistenciaSemanalResponsePersonal
    {
        public int cvePersonal { get; set; }
        public string fecha { get; set; }
        public string tipo { get; set; }
        public string tipoCorto { get; set; }
        public int noEmpacador { get; set; }
    }
}
