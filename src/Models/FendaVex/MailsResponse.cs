/*
 * Returns a mail entry with two user-related keys, cveUsuarioCorreo and cveUsuarioB, an int tipo,
 * the usuarioCorreo, correo and mails texts, and status and entry data.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class MailsResponse
    {
        public int cveMails { get; set; }
        public int cveUsuarioCorreo { get; set; }
        public int cveUsuarioB { get; set; }

        public int tipo { get; set; }
        public string usuarioCorreo { get; set; }
        public string correo { get; set; }
        public string mails { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
