/*
 * One person's row inside AgroEmpresaAddRequest. It has int keys, two float hour counts, and
 * subproject, client and CveTurno keys.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class AgroEmpresapersonalAddRequest
    {
        public int cvePersonal { get; set; }

        public int noEmpacador { get; set; }

        public int cveAsistenciasInasistencias { get; set; }

        public float horasDobles { get; set; }

        public float horasTriples { get; set; }

        public int cveSubProyecto { get; set; }

        public int cveCliente { get; set; }

        public int CveTurno { get; set; }
    }
}
