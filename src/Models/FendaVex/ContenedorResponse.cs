/*
 * Returns a contenedor with its cveTabla key and the matching tabla text side by side, so a caller
 * gets both the id and the label; fechaIng arrives as text, not as a date.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ContenedorResponse
    {
        public int cveContenedor { get; set; }
        public int cveTabla { get; set; }
        public string tabla { get; set; }
        public string contenedor { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }

    }
}
