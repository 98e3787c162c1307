/*
 * Pairs an int user key with a name, while other models hold user keys as long.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Response
{
    public class UsuarioComboModel
    {
        public int cveUsuario { get; set; }
        public string nombre { get; set; }
    }
}
