using DalleTo.SIGAPI.Models.Request;
using System.Text.Json;
using DalleTo.SIGAPI.Models;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using DalleTo.SIGAPI.Models.Sistema.Response;
using DalleTo.SIGAPI.Models.Sistema;
using DalleTo.SIGAPI.Models.Sistema.Request;


namespace DalleTo.SIGAPI.Services
{
    /// <summary>
    /// Servicio para la gestión de los usuarios.
    /// </summary>
    public interface IUsuarioService
    {
        /// <summary>
        /// Login
        /// </summary>
        /// <param name="requestLogin"></param>
        /// <returns></returns>
        ResponseModel<ResponseLogin> Login(SIGAPI.Models.Sistema.RequestLogin requestLogin);

        /// <summary>
        /// Obtener menú
        /// </summary>
        /// <param name="CveUsuario"></param>
        /// <returns></returns>
        ResponseModel<Menu> getMenu(int CveUsuario, string strdomain);

        /// <summary>
        /// SIGMenu (Sistema)
        /// </summary>
        /// <param name="CveUsuario"></param>
        /// <returns></returns>
        ResponseModel<Menu> getModulosUsuariosSIG(int CveUsuario, int CveEmpresa, string strdomain);

        /// <summary>
        /// Obtener informacion de usuario
        /// </summary>
        /// <param name="CveUsuario"></param>
        /// <param name="CveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<object> GetByCveUser(int CveUsuario, int CveEmpresa);

        /// <summary>
        /// Usuarios Combo
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<List<UsuarioComboModel>> usuariosComboGET(int cveEmpresa);

        /// <summary>
        /// Usuarios Mail Combo
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<List<UsuarioComboModel>> usuariosMailComboGET(int cveEmpresa);

        /// <summary>
        /// Issues a new token from a refresh request, wrapped in ResponseModel like the other
        /// calls. RemoveToken takes a long key to end the session.
        /// </summary>
        ResponseModel<ResponseRefreshToken> RefreshToken(RequestRefreshToken requestRefreshToken);

        /// <summary>
        /// Eliminar Token (LogOut)
        /// </summary>
        /// <param name="cveToken"></param>
        /// <returns></returns>
        ResponseModel<Token> RemoveToken(long cveToken);

        /// <summary>
        /// Cambiar Empresa
        /// </summary>
        /// <param name="requestCambiarEmpresa"></param>
        /// <returns></returns>
        ResponseModel<ResponseCambiarEmpresa> CambiarEmpresa(RequestCambiarEmpresa requestCambiarEmpresa);

        /// <summary>
        /// Empresa Funcionalidad
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        ResponseModel<EmpresaFuncionalidad> GetEmpresaFuncionalidad(RequestEmpresaFuncionalidad obj);

        /// <summary>
        /// GET: Versiones Usuarios
        /// </summary>
        ResponseModel<bool> AddVersionUsuario(RequestVersionesUsuariosAdd requestVersionesUsuariosAdd);

        /// <summary>
        /// GET Última versión
        /// </summary>
        ResponseModel<ResponseVersionesUltimaVersionGet> GetVersionesUltimaVersion(long cveUsuario, long tipo);

        /// <summary>
        /// GET Usuarios Procesos POS
        /// </summary>
        /// <returns></returns>
        List<UsuarioProceso> GetUsuariosProcesos(long cveUsuario, long cveUsuarioActual);

        //GET Usuarios Roles Procesos
        ResponseModel<List<UsuariosRolesProcesos>> UsuariosRolesProcesosGet(long cveUsuario);

        /// <summary>
        /// GET: obtiene las funcionalidades autorizada al usuario
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        ResponseModel<List<EmpresaFuncionalidad>> GetEmpresaFuncionalidades(RequestEmpresaFuncionalidad obj);
    }
}
