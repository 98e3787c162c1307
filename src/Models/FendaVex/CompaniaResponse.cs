/*
 * Holds one compania row: its key and name, an integer estatus, the entry date as text, and user
 * and empresa data.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class CompaniaResponse
    {
        public int cveCompania { get; set; }
        public string compania { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
