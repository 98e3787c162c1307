/*
 * Holds one row with a key, remolque and placa text, an int estatus, fechaIng as a string, and
 * both the user text and the user key.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class RemolqueResponse
    {
        public int cveRemolque { get; set; }
        public string remolque { get; set; }
        public string placa { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
