/*
 * Result of a company switch: a token key, access and refresh tokens, and module, company, feature
 * and process lists of the same types ResponseLogin uses for these members.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Sistema.Response
{
    public class ResponseCambiarEmpresa
    {
        public long CveToken { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public List<UsuarioModulo> UsuarioModulos { get; set; }
        public List<UsuarioEmpresa> UsuarioEmpresas { get; set; }
        public List<EmpresaFuncionalidad> EmpresaFuncionalidades { get; set; }
        public List<UsuarioProceso> UsuarioProcesos { get; set; }
    }
}
