/*
 * Carries five int values for adding an encuesta aplicada; it has no constructor, so unset values
 * are 0 rather than -1.
 */
namespace DalleTo.SIGAPI.Models.Encuestas.Request
{    
    public class RequestEncuestaAplicadaAdd
    {
        public int CveEncuesta { get; set; }
        public int CveCliente { get; set; }
        public int CvePersonal { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
    }
}
