/*
 * Authenticates users and serves their session, menu and permission data, wrapping most repository
 * results in a ResponseModel that pairs IsSuccess with a Spanish message. Login checks credentials
 * through UsuarioRepository, builds an HMAC-signed JWT and a random refresh token, and stores both
 * as a token row. It then loads modules, companies, company features, processes and role-processes
 * for the chosen company and platform. RefreshToken and CambiarEmpresa issue a new token pair and
 * overwrite the stored row named by CveToken, so clients must keep the CveToken they receive at
 * login. Menu methods flatten repository rows to tuples and rebuild a parent/child tree
 * recursively.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Sistema;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Request;
using DalleTo.SIGAPI.Models.Sistema;
using DalleTo.SIGAPI.Models.Sistema.Request;
using DalleTo.SIGAPI.Models.Sistema.Response;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;

namespace DalleTo.SIGAPI.Services
{
    /// <summary>
    /// Login and the user's data. The access token is a JWT signed with AppSettings.Secret that
    /// carries CveUsuario and CveEmpresa; it and the refresh token are kept through PA_Sis_Tokens*.
    /// </summary>
    public class UsuarioService : IUsuarioService
    {
        /// <summary>
        /// Settings read once at construction; Secret is the HMAC key for every access token this
        /// service signs.
        /// </summary>
        private readonly AppSettings _appSettings;
        private readonly UsuarioRepository _repositoryUsuario;
        private readonly EmpresaRepository _repositoryEmpresa;

        /// <summary>
        /// The "defaultConnection" string is shared by both repositories, which each service
        /// instance creates itself rather than receiving them by injection.
        /// </summary>
        private readonly string _connectionString;

        public UsuarioService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            _appSettings = appSettings.Value;
            _connectionString = configuration.GetConnectionString("defaultConnection");
            _repositoryUsuario = new UsuarioRepository(_connectionString);
            _repositoryEmpresa = new EmpresaRepository(_connectionString);
        }

        /// <summary>
        /// A null login from the repository means the credentials were rejected. The company and
        /// platform overrides run before the token is built, so the JWT and all loaded permissions
        /// follow the requested company. For example, with a default company of 3 and a request
        /// CveEmpresa of 7, the claim is "7" and modules and features are loaded for 7. A request
        /// CveEmpresa of 0 keeps 3.
        /// </summary>
        public ResponseModel<ResponseLogin> Login(RequestLogin requestLogin)
        {
            ResponseModel<ResponseLogin> response = new ResponseModel<ResponseLogin>();

            ResponseLogin login = _repositoryUsuario.Login(requestLogin);
            if (login == null)
            {
                response.Message = "Usuario o contraseña incorrectos.";
                response.IsSuccess = false;
                return response;
            }

            // The company and platform asked for replace the user's defaults.
            if (requestLogin.CveEmpresa > 0)
            {
                login.CveEmpresa = requestLogin.CveEmpresa;
            }
            if (requestLogin.CvePlataforma > 0)
            {
                login.CvePlataforma = requestLogin.CvePlataforma;
            }

            // AddToken persists the pair and returns the stored row. Its AccessToken and
            // Refreshtoken are copied into the response, so the client gets what was saved. A null
            // row fails the login even though the credentials were valid.
            Token token = _repositoryUsuario.AddToken(login.CveUsuario, GeneraAccessToken(login.CveUsuario, login.CveEmpresa), GeneraRefreshToken());
            if (token == null)
            {
                response.Message = "Ocurrio un error al generar la sesión, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            login.CveToken = token.CveToken;
            login.AccessToken = token.AccessToken;
            login.RefreshToken = token.Refreshtoken;
            // CveUsuario is passed in both the first and third positions, and the modules depend
            // on the company and platform chosen above.
            login.UsuarioModulos = _repositoryUsuario.GetUsuariosModulos(login.CveUsuario, login.CveEmpresa, login.CveUsuario, login.CvePlataforma);
            login.UsuarioEmpresas = _repositoryUsuario.GetUsuariosEmpresas(login.CveUsuario, -1);
            login.EmpresaFuncionalidades = _repositoryEmpresa.GetEmpresaFuncionalidad(login.CveEmpresa);
            login.UsuarioProcesos = _repositoryUsuario.GetUsuariosProcesos(login.CveUsuario, login.CveUsuario);
            // Only the list inside the returned ResponseModel is kept, so its success flag and
            // message do not affect the login outcome.
            login.UsuariosRolesProcesos = _repositoryUsuario.UsuariosRolesProcesosGet(login.CveUsuario).Result;

            response.Result = login;
            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        /// <summary>
        /// Rows are sorted by Orden before the tree is built. Because Where keeps source order,
        /// siblings at every level stay in Orden order. A null list is an error, while an empty
        /// list succeeds with no Items.
        /// </summary>
        public ResponseModel<Menu> getMenu(int CveUsuario, string strdomain)
        {
            ResponseModel<Menu> response = new ResponseModel<Menu>();

            List<UserModuloModel> modulos = _repositoryUsuario.getMenu(CveUsuario, strdomain);
            if (modulos == null)
            {
                response.Message = "Ocurrio un error al obtener el menu, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = new Menu
            {
                Items = ArmaMenu(modulos.OrderBy(m => m.Orden).Select(m => (m.CveModulo, m.CveModuloPadre, m.Modulo, m.Liga, m.Estilo, m.IsAngular)).ToList(), 0)
            };
            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        /// <summary>
        /// Same tree building as getMenu, but the rows come from getModulosUsuariosSIG for a user
        /// and company and use lowercase property names. strdomain is not passed on.
        /// </summary>
        public ResponseModel<Menu> getModulosUsuariosSIG(int CveUsuario, int CveEmpresa, string strdomain)
        {
            ResponseModel<Menu> response = new ResponseModel<Menu>();

            List<ModulosUsuariosSIG> modulos = _repositoryUsuario.getModulosUsuariosSIG(CveUsuario, CveEmpresa);
            if (modulos == null)
            {
                response.Message = "Ocurrio un error al obtener los modulos, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = new Menu
            {
                Items = ArmaMenu(modulos.OrderBy(m => m.orden).Select(m => (m.cveModulo, m.cvePadre, m.modulo, m.liga, m.estilo, m.isAngular)).ToList(), 0)
            };
            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        /// <summary>
        /// The repository record is returned as object, and a null record is reported as user not
        /// found.
        /// </summary>
        public ResponseModel<object> GetByCveUser(int CveUsuario, int CveEmpresa)
        {
            ResponseModel<object> response = new ResponseModel<object>();

            response.Result = _repositoryUsuario.GetByCveUser(CveUsuario);
            if (response.Result == null)
            {
                response.Message = "No se encontró el usuario.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        public ResponseModel<List<UsuarioComboModel>> usuariosComboGET(int cveEmpresa)
        {
            return Lista(_repositoryUsuario.usuariosComboGET(cveEmpresa), "Ocurrio un error al obtener los usuarios, favor de comunicarse con soporte tecnico.");
        }

        public ResponseModel<List<UsuarioComboModel>> usuariosMailComboGET(int cveEmpresa)
        {
            return Lista(_repositoryUsuario.usuariosMailComboGET(cveEmpresa), "Ocurrio un error al obtener los correos de los usuarios, favor de comunicarse con soporte tecnico.");
        }

        /// <summary>
        /// GetToken finds the stored session from the request, and null means the session is
        /// invalid. The company claim uses the request's CveEmpresa when it is positive and
        /// otherwise falls back to the stored one. For example, a request value of 5 gives claim
        /// "5", and 0 gives the token's CveEmpresa. Both tokens are rotated, and the new pair
        /// replaces the old one in the stored row.
        /// </summary>
        public ResponseModel<ResponseRefreshToken> RefreshToken(RequestRefreshToken requestRefreshToken)
        {
            ResponseModel<ResponseRefreshToken> response = new ResponseModel<ResponseRefreshToken>();

            Token token = _repositoryUsuario.GetToken(requestRefreshToken);
            if (token == null)
            {
                response.Message = "La sesión no es válida, vuelva a iniciar sesión.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = new ResponseRefreshToken
            {
                AccessToken = GeneraAccessToken(token.CveUsuario, requestRefreshToken.CveEmpresa > 0 ? requestRefreshToken.CveEmpresa : token.CveEmpresa),
                RefreshToken = GeneraRefreshToken()
            };
            _repositoryUsuario.UpdateToken(token.CveToken, response.Result.AccessToken, response.Result.RefreshToken);
            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        /// <summary>
        /// Success is always reported, and the repository's return value is passed through as is.
        /// </summary>
        public ResponseModel<Token> RemoveToken(long cveToken)
        {
            return new ResponseModel<Token>
            {
                Result = _repositoryUsuario.RemoveToken(cveToken),
                Message = "",
                IsSuccess = true
            };
        }

        /// <summary>
        /// No stored session is looked up here. A new JWT for the requested company overwrites the
        /// row named by CveToken before any permission data is loaded. Only a null UsuarioModulos
        /// marks failure, and that check runs after the token row has already been updated.
        /// </summary>
        public ResponseModel<ResponseCambiarEmpresa> CambiarEmpresa(RequestCambiarEmpresa requestCambiarEmpresa)
        {
            ResponseModel<ResponseCambiarEmpresa> response = new ResponseModel<ResponseCambiarEmpresa>();

            ResponseCambiarEmpresa cambio = new ResponseCambiarEmpresa
            {
                CveToken = requestCambiarEmpresa.CveToken,
                AccessToken = GeneraAccessToken(requestCambiarEmpresa.CveUsuario, requestCambiarEmpresa.CveEmpresa),
                RefreshToken = GeneraRefreshToken()
            };
            _repositoryUsuario.UpdateToken(cambio.CveToken, cambio.AccessToken, cambio.RefreshToken);
            cambio.UsuarioModulos = _repositoryUsuario.GetUsuariosModulos(requestCambiarEmpresa.CveUsuario, requestCambiarEmpresa.CveEmpresa, requestCambiarEmpresa.CveUsuario, requestCambiarEmpresa.CvePlataforma);
            cambio.UsuarioEmpresas = _repositoryUsuario.GetUsuariosEmpresas(requestCambiarEmpresa.CveUsuario, -1);
            cambio.EmpresaFuncionalidades = _repositoryEmpresa.GetEmpresaFuncionalidad(requestCambiarEmpresa.CveEmpresa);
            cambio.UsuarioProcesos = _repositoryUsuario.GetUsuariosProcesos(requestCambiarEmpresa.CveUsuario, requestCambiarEmpresa.CveUsuario);

            if (cambio.UsuarioModulos == null)
            {
                response.Message = "Ocurrio un error al cambiar de empresa, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = cambio;
            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        /// <summary>
        /// Only the first matching feature is returned. An empty list still succeeds, with a null
        /// Result.
        /// </summary>
        public ResponseModel<EmpresaFuncionalidad> GetEmpresaFuncionalidad(RequestEmpresaFuncionalidad obj)
        {
            ResponseModel<EmpresaFuncionalidad> response = new ResponseModel<EmpresaFuncionalidad>();

            List<EmpresaFuncionalidad> funcionalidades = _repositoryEmpresa.GetEmpresaFuncionalidad(obj.cveEmpresa, obj.cveFuncionalidad);
            if (funcionalidades == null)
            {
                response.Message = "Ocurrio un error al obtener la funcionalidad, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = funcionalidades.FirstOrDefault();
            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        public ResponseModel<List<EmpresaFuncionalidad>> GetEmpresaFuncionalidades(RequestEmpresaFuncionalidad obj)
        {
            return Lista(_repositoryEmpresa.GetEmpresaFuncionalidad(obj.cveEmpresa, obj.cveFuncionalidad), "Ocurrio un error al obtener las funcionalidades, favor de comunicarse con soporte tecnico.");
        }

        /// <summary>
        /// The repository's bool is used both as Result and as IsSuccess.
        /// </summary>
        public ResponseModel<bool> AddVersionUsuario(RequestVersionesUsuariosAdd requestVersionesUsuariosAdd)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();

            response.Result = _repositoryUsuario.AddVersionUsuario(requestVersionesUsuariosAdd);
            response.IsSuccess = response.Result;
            response.Message = response.Result ? "" : "Ocurrio un error al guardar la version, favor de comunicarse con soporte tecnico.";

            return response;
        }

        /// <summary>
        /// A null result is reported as version not found.
        /// </summary>
        public ResponseModel<ResponseVersionesUltimaVersionGet> GetVersionesUltimaVersion(long cveUsuario, long tipo)
        {
            ResponseModel<ResponseVersionesUltimaVersionGet> response = new ResponseModel<ResponseVersionesUltimaVersionGet>();

            response.Result = _repositoryUsuario.GetVersionesUltimaVersion(cveUsuario, tipo);
            response.IsSuccess = response.Result != null;
            response.Message = response.IsSuccess ? "" : "No se encontró la version.";

            return response;
        }

        /// <summary>
        /// Unlike the other methods, this returns the repository list directly with no
        /// ResponseModel wrapper.
        /// </summary>
        public List<UsuarioProceso> GetUsuariosProcesos(long cveUsuario, long cveUsuarioActual)
        {
            return _repositoryUsuario.GetUsuariosProcesos(cveUsuario, cveUsuarioActual);
        }

        /// <summary>
        /// Passes the repository's ResponseModel through unchanged.
        /// </summary>
        public ResponseModel<List<UsuariosRolesProcesos>> UsuariosRolesProcesosGet(long cveUsuario)
        {
            return _repositoryUsuario.UsuariosRolesProcesosGet(cveUsuario);
        }

        /// <summary>
        /// Null means the repository failed and gives IsSuccess false with mensajeError. An empty
        /// list still counts as success.
        /// </summary>
        private static ResponseModel<List<T>> Lista<T>(List<T> lista, string mensajeError)
        {
            return new ResponseModel<List<T>>
            {
                Result = lista,
                IsSuccess = lista != null,
                Message = lista != null ? "" : mensajeError
            };
        }

        /// <summary>
        /// The items whose parent is cvePadre, each with its own children as Submenu.
        /// </summary>
        private static List<ItemMenu> ArmaMenu(List<(int Cve, int CvePadre, string Titulo, string Liga, string Estilo, int IsAngular)> modulos, int cvePadre)
        {
            // Each call scans the whole list for rows whose parent is cvePadre and recurses once
            // per match. For example, rows (1,0,A), (2,1,B), (3,0,C) give A with Submenu [B] and C
            // with a null Submenu. Rows whose parent is neither 0 nor present in the list never
            // appear. Root is true only for top-level items.
            return modulos.Where(m => m.CvePadre == cvePadre).Select(m =>
            {
                // Children are built first so that a leaf gets a null Submenu instead of an empty
                // list.
                List<ItemMenu> submenu = ArmaMenu(modulos, m.Cve);
                return new ItemMenu
                {
                    Title = m.Titulo,
                    Page = m.Liga,
                    Icon = m.Estilo,
                    IsAngular = m.IsAngular,
                    Root = cvePadre == 0,
                    Submenu = submenu.Count > 0 ? submenu : null
                };
            }).ToList();
        }

        /// <summary>
        /// The token carries only the CveUsuario and CveEmpresa claims as strings. It is signed
        /// with HMAC-SHA256 over the UTF-8 bytes of AppSettings.Secret, so changing Secret makes
        /// every previously issued token fail signature checks.
        /// </summary>
        private string GeneraAccessToken(long cveUsuario, long cveEmpresa)
        {
            JwtSecurityTokenHandler handler = new JwtSecurityTokenHandler();
            SecurityTokenDescriptor descriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[]
                {
                    new Claim("CveUsuario", cveUsuario.ToString()),
                    new Claim("CveEmpresa", cveEmpresa.ToString())
                }),
                SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_appSettings.Secret)), SecurityAlgorithms.HmacSha256Signature)
            };
            return handler.WriteToken(handler.CreateToken(descriptor));
        }

        /// <summary>
        /// Fills 32 bytes from the cryptographic random generator and Base64-encodes them, which
        /// gives a 44-character string ending in one '=' pad. The value is opaque and is only
        /// checked by looking it up in the stored token row.
        /// </summary>
        private static string GeneraRefreshToken()
        {
            byte[] bytes = new byte[32];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                generator.GetBytes(bytes);
            }
            return Convert.ToBase64String(bytes);
        }
    }
}
