/*
 * One module as seen for a user and role: module key and name, grouping, description, link, style,
 * module and process access keys, a Permitir value, the parent's name and key, and platform data.
 * Permitir is a long, not a bool. Parametros keeps extra text alongside the module.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class UsuarioModulo
    {
        public long CveModulo { get; set; }
        public string Modulo { get; set; }
        public long CveUsuario { get; set; }
        public string Agrupacion { get; set; }
        public string Descripcion { get; set; }
        public string Liga { get; set; }
        public long CveModuloAcceso { get; set; }
        public long CveProcesoAcceso { get; set; }
        public long Permitir { get; set; }
        public string Estilo { get; set; }
        public string Padre { get; set; }
        public long CvePadre { get; set; }  //Cateogoría de los módulos
        public string Usuario { get; set; }
        public long CveRol { get; set; }
        public string Rol { get; set; }
        public long CvePlataforma { get; set; }

        public string Parametros { get; set; }
    }
}
