/*
 * Holds a base64string payload next to rFC, fila and msg; the class does no validation on any of
 * them.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class ValidacionRFCRequest
    {
        public int CveEmpresa { get; set; }
        public int CveUsuario { get; set; }
        public string base64string { get; set; }
        public int fila { get; set; }
        public string rFC { get; set; }
        public string msg { get; set; }
    }
}
