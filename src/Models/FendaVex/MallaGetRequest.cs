/*
 * Five integer keys: malla, tabla, destino, usuario and empresa; unset ones stay 0.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class MallaGetRequest
    {
        public int cveMalla { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
