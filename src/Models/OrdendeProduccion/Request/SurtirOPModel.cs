/*
 * Asks to supply a production order from one warehouse, with a note and a date given as an
 * unchecked string.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class SurtirOPModel
    {
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOP { get; set; }
        public int cveAlmacen { get; set; }
        public string observacion { get; set; }
        public string fecha { get; set; }
    }
}
