/*
 * Bundles five integer keys for a calidad lookup; any key left unassigned stays 0.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class CalidadGetRequest
    {
        public int cveCalidad { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
