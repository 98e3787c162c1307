/*
 * Groups three integer keys for a compania; any key left unassigned keeps its default of 0.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class CompaniaGetRequest
    {
        public int cveCompania { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
