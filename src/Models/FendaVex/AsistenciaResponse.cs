/*
 * One person's asistencia row returned to callers. cvePersonal, noEmpacador,
 * cveAsistenciasInasistencias, horasDobles, horasTriples and cveSubProyecto have the same names
 * and types as in AgroEmpresapersonalAddRequest, so they can be copied across directly. The client
 * key is named cveClienteAsignado here rather than cveCliente.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class AsistenciaResponse
    {
        public int cvePersonal { get; set; }
        public string codigo { get; set; }
        public string nombreCompleto { get; set; }
        public int cveClienteAsignado { get; set; }
        public int cveSubProyecto { get; set; }
        public string subProyecto { get; set; }
        public float horasDobles { get; set; }
        public float horasTriples { get; set; }
        public int cveAsistenciasInasistencias { get; set; }
        public string tipo { get; set; }
        public string tipoCorto { get; set; }
        public int noEmpacador { get; set; }
        public int estatus { get; set; }
        /// <summary>
        /// Cantidad and CantidadDescuentoApuntadoras are plain ints, and no relation between them
        /// is enforced here.
        /// </summary>
        public int Cantidad { get; set; }
        public int CantidadDescuentoApuntadoras { get; set; }
        public int CveTalla { get; set; }
    }
}
