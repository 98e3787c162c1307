/*
 * Holds the current version text, the user's version text and a ForzarActualizado flag. The
 * versions are strings and are not compared here.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Response
{
    public class ResponseVersionesUltimaVersionGet
    {
        public string NumeroVersionActual { get; set; }
        public string VersionUsuario { get; set; }
        public bool ForzarActualizado { get; set; }
    }
}
