/*
 * Holds one row with a key, its text, an int estatus and fechaIng kept as a string, plus both the
 * user key and the user text.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrigenResponse
    {
        public int cveOrigen { get; set; }
        public string origen { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
