/*
 * Holds the remolque key with the user and company keys as lookup input.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class RemolqueGetRequest
    {
        public int cveRemolque { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
