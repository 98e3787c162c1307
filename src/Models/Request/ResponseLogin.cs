/*
 * Carries the result of a login: the user's identity, the chosen company, platform and role, the
 * access and refresh tokens, and lists of the user's modules, companies, company feature settings
 * and processes. It has no logic, and every member is a plain auto-property.
 */
using DalleTo.SIGAPI.Models.Sistema;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Request
{
    public class ResponseLogin
    {
        public long CveUsuario { get; set; }
        public string Usuario { get; set; }
        public string Nombre { get; set; }
        public string Correo { get; set; }
        public long CveEmpresa { get; set; }
        public string Empresa { get; set; }
        public long CvePlataforma { get; set; }
        public bool Estatus { get; set; }
        public long CveRol { get; set; }
        public string Rol { get; set; }        
        public long CveToken { get; set; }
        public long CveAlmacenAsignado { get; set; }
        public long CveSubProyecto { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        /// <summary>
        /// These three keys are int while the other keys here are long, so a value copied in from a
        /// long must fit in 32 bits.
        /// </summary>
        public int CvePrecioLista { get; set; }
        public int CveCliente { get; set; }
        public int CveVendedor { get; set; }
        public List<UsuarioModulo> UsuarioModulos { get; set; }
        public List<UsuarioEmpresa> UsuarioEmpresas { get; set; }
        public List<EmpresaFuncionalidad> EmpresaFuncionalidades { get; set; }
        public List<UsuarioProceso> UsuarioProcesos { get; set; }

        public List<UsuariosRolesProcesos> UsuariosRolesProcesos { get; set; }
    }
}
