/*
 * Values for reading asistencia: a date string that is not parsed here, plus cveOrigen,
 * cveEmpresa, CveTipoEmpaque and CveTalla keys.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class AsistenciaRequest
    {
        public string fecha { get; set; }
        public int cveOrigen { get; set; }
        public int cveEmpresa { get; set; }
        public int CveTipoEmpaque { get; set; }
        public int CveTalla { get; set; }
    }
}
