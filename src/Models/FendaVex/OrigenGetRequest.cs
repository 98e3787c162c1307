/*
 * Holds the filter for one lookup: a key, a text value and the user and company keys.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrigenGetRequest
    {
        public int cveOrigen { get; set; }
        public string origen { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
