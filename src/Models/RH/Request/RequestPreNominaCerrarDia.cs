/*
 * Request shape whose Fecha is a plain string, so its format is left to whatever parses it.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestPreNominaCerrarDia
    {
        public string Fecha { get; set; }
        public int CveEmpresa { get; set; }
        public int CveSubProyecto { get; set; }
        public string TipoTrabajador { get; set; }
    }
}
