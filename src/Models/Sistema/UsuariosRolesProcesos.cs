/*
 * Carries a single process key, cveProceso, as a long.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class UsuariosRolesProcesos
    {
        public long cveProceso { get; set; }
    }
}
