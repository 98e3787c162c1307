/*
 * One process under a module as seen for a user: module and process keys and names, module and
 * process access keys at two levels, a long Permitir value, the parent's name and key and a
 * platform key.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class UsuarioProceso
    {
        public long CveModulo { get; set; }
        public string Modulo { get; set; }
        public long CveProceso { get; set; }
        public string Descripcion { get; set; }
        public string Proceso { get; set; }
        public long CveUsuario { get; set; }
        public long Permitir { get; set; }
        public long CveModuloAcceso { get; set; }
        public long CveModuloUsuarioAcceso { get; set; }
        public long CveProcesoAcceso { get; set; }
        public long CveProcesoUsuarioAcceso { get; set; }
        public string Padre { get; set; }
        public long CvePadre { get; set; }
        public long CvePlataforma { get; set; }
    }
}
