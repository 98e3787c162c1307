/*
 * Carries a long user key and two strings, Tipo and NumeroVersion, without any checks.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Request
{
    public class RequestVersionesUsuariosAdd
    {
        public long CveUsuario { get; set; }
        public string Tipo { get; set; }
        public string NumeroVersion { get; set; }
    }
}
