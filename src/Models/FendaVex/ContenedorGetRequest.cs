/*
 * Carries four integer keys for a contenedor and its tabla; each key is 0 when unset.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ContenedorGetRequest
    {
        public int cveContenedor { get; set; }
        public int cveTabla { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
