/*
 * Carries a mails record key, cveUsuarioCorreo, user and empresa keys, and an integer tipo.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class MailsGetRequest
    {
        public int cveMails { get; set; }
        public int cveUsuarioCorreo { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }

        public int tipo { get; set; }
    }
}
