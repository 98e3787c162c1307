/*
 * Bridges a remote HTTP API and a local SQLite store. Login and CambiarEmpresa get an access token
 * from the user API and save it on the user's SQLite row. Later calls read that token back by user
 * key to authorize the RH and planning API calls. Checker and staff lists fetched remotely are
 * copied into SQLite, while checker-employee links are read and rewritten only locally. Each
 * method that touches SQLite opens its own SqlLiteBase in a using block, so nothing is shared
 * between calls, and a user with no stored row gets an empty token.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DalleTo.Application.Conexiones.Api;
using DalleTo.Application.Conexiones.Local;
using DalleTo.Application.Conexiones.Local.LocalReference;
using DalleTo.Helpers;
using DalleTo.Helpers.Conexiones.LocalSQLite;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.Request;
using DalleTo.SIGAPI.Models.Sistema;

namespace DalleTo.Application.Servicio.WCF
{
    public class SystemService : ISystemService
    {
        /// <summary>
        /// Formats the current local time as a two-digit day, two-digit month and four-digit year
        /// joined by slashes, with no time part, so any reply shows the service answered.
        /// </summary>
        public string ISActive()
        {
            return string.Format("{0:dd/MM/yyyy}",DateTime.Now);
        }

        /// <summary>
        /// Returns null without touching SQLite when CveUsuario is zero or negative. If CveEmpresa
        /// is not positive or no user row exists, no login is attempted and UpdateUsuario runs with
        /// token "-1". If the login fails, the in-memory row carrying the new company is returned
        /// but not saved.
        /// </summary>
        public UsuariosqliteModel CambiarEmpresa(int CveUsuario, int CveEmpresa, int cveSubProyecto)
        {
            bool respuesta = true;
            string token = "-1";
            UsuariosqliteModel usuario = null;
            if (CveUsuario > 0)
            {
                using (SqlLiteBase db = new SqlLiteBase(""))
                {
                    UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                    List<UsuariosqliteModel> list = usSQLite.GETUsuarios(CveUsuario);
                    if (CveEmpresa > 0 && list.Count > 0)
                    {
                        usuario = list[0];
                        usuario.CveEmpresa= CveEmpresa;
                        // Only the login request uses this fallback; the UpdateUsuario call below
                        // receives the cveSubProyecto argument as given.
                        usuario.cveSubProyecto = cveSubProyecto > 0 ? cveSubProyecto : usuario.cveSubProyecto;
                        respuesta = false;
                        UsuarioAPI api = new UsuarioAPI("");
                        ResponseModel<ResponseLogin> Response = api.Login(new RequestLogin()
                        {
                            UserName = usuario.Username,
                            Password = usuario.Password,
                            CveEmpresa = usuario.CveEmpresa,
                            CvePlataforma = 8
});

                        // Any non-null response that reports success supplies the new token. A
                        // null or failed response leaves respuesta false, which skips the update
                        // below.
                        if (Response != null && Response.IsSuccess)
                        {
                            respuesta = true;
                            token = Response.Result.AccessToken;
                        }                    
                    }

                    // respuesta is true either after a successful login or when the login branch
                    // never ran. For example, CveEmpresa = 0 keeps it true and stores token "-1",
                    // and usuario becomes whatever UpdateUsuario returns.
                    if(respuesta)
                    {
                        usuario= usSQLite.UpdateUsuario(CveUsuario, cveSubProyecto, CveEmpresa, token);

                    }
                }
            }
            return usuario;
        }

        /// <summary>
        /// Fetches all checkers for the sub-project, passing -1 for the checker key and status, and
        /// mirrors them into SQLite. When the API gives no result, null is returned and the local
        /// copy is left as it was.
        /// </summary>
        public List<ResponseGetChecadoresModel> GetChecadores(int CveUsuario, int cveSubProyecto, int CveEmpresa = -1)
        {
            string Token = "";
            using (SqlLiteBase db = new SqlLiteBase(""))
            {
                UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                List<UsuariosqliteModel> list = usSQLite.GETUsuarios(CveUsuario);
                if(list.Count > 0)
                {
                    Token = list[0].Token;
                }

            }
            // Token stays empty when the user has no stored row, and the request is still sent.
            RHAPI api = new RHAPI("",Token);
            ResponseModel<List<ResponseGetChecadoresModel>> Response = api.GetChecadores(new RequestGetChecadoresModel() { cveChecador = -1, cveSubProyecto = cveSubProyecto, estatus = -1, cveEmpresa = CveEmpresa });
            if (Response != null && Response.Result != null)
            {
                using (SqlLiteBase db = new SqlLiteBase(""))
                {
                    UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                    // Deleting before adding stops checkers the server no longer returns from
                    // lingering. A non-null but empty result therefore clears this company and
                    // sub-project's local checkers.
                    usSQLite.DeleteAllChecadores(CveEmpresa, cveSubProyecto);
                    foreach (ResponseGetChecadoresModel model in Response.Result)
                    {
                        usSQLite.AddChecadores(model);
                    }
                }

            }
            return Response?.Result;
        }

        /// <summary>
        /// Reads checker-employee links from SQLite only; no API call is made, and the -1 defaults
        /// are passed through unchanged.
        /// </summary>
        public List<PersonalChecadorsqliteModel> GetChecadorEmpleado(int CvePersonal = -1, int CveEmpresa = -1, int CveChecador = -1)
        {
            List<PersonalChecadorsqliteModel> ldc = null;
            using (SqlLiteBase db = new SqlLiteBase(""))
            {
                UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                ldc = usSQLite.GETpersonalChecador(CvePersonal, CveEmpresa, CveChecador);
            }

            return ldc;
        }

        /// <summary>
        /// Fetches staff for one sub-project and stores the active ones locally. CveEmpresa is not
        /// sent to the API, so the request is scoped only by the defaults and the sub-project.
        /// </summary>
        public List<PersonalsqliteModel> GETPersonal(int CveUsuario, int CveEmpresa, int cveSubProyecto)
        {
            string Token = "";
            using (SqlLiteBase db = new SqlLiteBase(""))
            {
                UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                List<UsuariosqliteModel> list = usSQLite.GETUsuarios(CveUsuario);
                if (list.Count > 0)
                {
                    Token = list[0].Token;
                }

            }
            List<PersonalsqliteModel> lstModel = new List<PersonalsqliteModel>();
            RHAPI api = new RHAPI("",Token);
            RequestGetPersonal prm = new RequestGetPersonal();
            // Defaults are applied first so the sub-project set next is not overwritten by them.
            prm.SetDefaultValues();
            prm.CveSubProyecto = cveSubProyecto;
            ResponseModel<List<ResponseGetPersonal>> Response = api.GetPersonal(prm);
            if (Response != null && Response.Result != null)
            {
                using (SqlLiteBase db = new SqlLiteBase(""))
                {
                    UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                    foreach (ResponseGetPersonal model in Response.Result)
                    {
                        PersonalsqliteModel per = new PersonalsqliteModel();
                        // Only staff with status 1 are saved and returned; any other status is
                        // skipped silently.
                        if (model.CveEstatusPersonal == 1)
                        {
                            // The numeric keys are converted through their string form with
                            // ToEntero before storing.
                            per.CvePersonal = model.CvePersonal.ToString().ToEntero();
                            per.CveEmpresa = model.CveEmpresa.ToString().ToEntero();
                            per.cveSubProyecto = model.CveSubProyecto.ToString().ToEntero();
                            per.Codigo = model.Codigo;
                            per.NombreCompleto = model.NombreCompleto;
                            per.Nombre = model.Nombre;
                            per.APaterno = model.APaterno;
                            per.AMaterno = model.AMaterno;
                            per.CodigoNombreCompleto = model.CodigoNombreCompleto;
                            per.Huella = model.Huella;
                            // Fresh rows start with -1 for the modifying user and the pending
                            // fingerprint link, and are marked with status 1.
                            per.CveUsuarioModifico = -1;
                            per.Huellaporvincular = -1;
                            per.estatus = 1;
                            usSQLite.AddPersonal(per);
                            lstModel.Add(per);

                        }
                    }
                }
            }
            else
                lstModel = null;
            // A missing response or result gives null, while a successful call where nobody is
            // active gives an empty list.
            return lstModel;
        }

        /// <summary>
        /// The sub-project request is forwarded as received with the stored token. CveEmpresa is
        /// not used, and nothing is cached locally.
        /// </summary>
        public List<ResponseSubProyectoUsuario> GetSubProyectos(int CveUsuario, int CveEmpresa, RequestSubProyectoUsuario parames)
        {
            string Token = "";
            using (SqlLiteBase db = new SqlLiteBase(""))
            {
                UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                List<UsuariosqliteModel> list = usSQLite.GETUsuarios(CveUsuario);
                if (list.Count > 0)
                {
                    Token = list[0].Token;
                }

            }
            PlaneacionAPI api = new PlaneacionAPI("",Token);
            ResponseModel<List<ResponseSubProyectoUsuario>> lstSubProyecto = api.GetSubProyectos(parames);
            return lstSubProyecto.Result;
        }

        /// <summary>
        /// On success, the user is stored with the credentials, token and sub-project -1. The
        /// sub-project reported back comes from the row AddUsuarios returns, not from the API.
        /// Failures are logged and return null.
        /// </summary>
        public ResponseLogin Login(RequestLogin parames)
        {
            try
            {
                UsuarioAPI usAPI = new UsuarioAPI("");
                // This overwrites the caller's own request object before sending.
                parames.CvePlataforma = -1;
                ResponseModel<ResponseLogin> Response = usAPI.Login(parames);
                if (Response != null && Response.IsSuccess)
                {
                    using (SqlLiteBase db = new SqlLiteBase(""))
                    {
                        UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                        UsuariosqliteModel us=usSQLite.AddUsuarios(new UsuariosqliteModel() { CveUsuario = Response.Result.CveUsuario.ToString().ToEntero(), CveEmpresa = Response.Result.CveEmpresa.ToString().ToEntero(), cveSubProyecto = -1, Token = Response.Result.AccessToken, Username = parames.UserName, Password = parames.Password, estatus = 1 });
                        // A null from AddUsuarios makes the whole login return null even though
                        // the API call succeeded.
                        if(us== null)
                        {
                            return null;
                        }
                        Response.Result.CveSubProyecto = us.cveSubProyecto;
                    }
                    return Response.Result;
                }
                if(Response!= null)
                {
                    // Builds the header, a line break, the API message and a final line break.
                    ModExtensiones.GuardaLog(string.Format("{0}{1}{2}{1}",
                  "Ocurrió una Error al obtener los usuarios",
            "\r\n", 
                   Response.Message
                   ), ModVars.DalleToLog, null);
                }
                return null;
            }
                        catch (Exception ex) {
                // Index 2 is an empty string, so the log holds the header, a blank line, the
                // exception text and a trailing line break.
                ModExtensiones.GuardaLog(string.Format("{0}{1}{2}{1}{3}{1}",
                  "Ocurrió una Error al obtener los usuarios",
            "\r\n", ""
                   , ex
                   ), ModVars.DalleToLog, null);
                return null;            }

        }

        /// <summary>
        /// Sends a fingerprint update with the token of perhuella.CveUsuario. That key is converted
        /// through ToString and ToEntero before the lookup. Any exception is logged and turned into
        /// false, including a null response when IsSuccess is read.
        /// </summary>
        public bool SetEmpleadoHuella(RequestPersonalHuella perhuella)
        {
            try
            {
                string Token = "";
                using (SqlLiteBase db = new SqlLiteBase(""))
                {
                    UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                    List<UsuariosqliteModel> list = usSQLite.GETUsuarios(perhuella.CveUsuario.ToString().ToEntero());
                    if (list.Count > 0)
                    {
                        Token = list[0].Token;
                    }

                }
                RHAPI api = new RHAPI("",Token);
                ResponseModel<bool> Response = api.SetPersonalHuella(perhuella);
                return Response.IsSuccess;
            }
            catch (Exception ex)
            {
                ModExtensiones.GuardaLog(string.Format("{0}{1}{2}{1}{3}{1}",
                  "Ocurrió una Error al actualizar la huella",
            "\r\n", ""
                   , ex
                   ), ModVars.DalleToLog, null);
                return false;
            }
        }

        /// <summary>
        /// CveUsuario is not used. Only personal and company keys filter the local links, through
        /// the two-argument lookup.
        /// </summary>
        public List<PersonalChecadorsqliteModel> GETPersonalChecador(int CveUsuario, int CveEmpresa, int CvePersonal)
        {
            List<PersonalChecadorsqliteModel> ldc = null;
            using (SqlLiteBase db = new SqlLiteBase(""))
            {
                UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                ldc = usSQLite.GETpersonalChecador(CvePersonal, CveEmpresa);
            }

            return ldc;
        }

        /// <summary>
        /// Replaces all local checker links for one employee and company. Existing links are
        /// deleted first, and the new ones are added only if that delete reports success. A null or
        /// empty list therefore just clears the links and still returns true.
        /// </summary>
        public bool UpChecadorEmpleado(int CveUsuario, int CveEmpresa, int CvePersonal, List<PersonalChecadorUPsqliteModel> CveChecadores)
        {
            try
            {
                using (SqlLiteBase db = new SqlLiteBase(""))
                {
                    UtileriasSqlite usSQLite = new UtileriasSqlite(db);
                    if (usSQLite.DeletePersonalChecador(CvePersonal, CveEmpresa))
                    {
                        if (CveChecadores != null && CveChecadores.Count > 0)
                        {
                            foreach (PersonalChecadorUPsqliteModel pchk in CveChecadores)
                            {
                                usSQLite.AddPersonalChecador(new PersonalChecadorsqliteModel()
                                {
                                    CvePersonal = CvePersonal,
                                    CveEmpresa = CveEmpresa,
                                    CveChecador = pchk.CveChecador,
                                    id = pchk.id

                                });
                            }
                        }
                        // The links are saved.
                        return true;
                    }



                }

                // Reached when DeletePersonalChecador returns false, in which case no links are
                // added.
                return false;
            }
            catch (Exception ex)
            { 
                // The log header is the same one used by SetEmpleadoHuella, so these entries are
                // told apart only by the exception text.
                ModExtensiones.GuardaLog(string.Format("{0}{1}{2}{1}{3}{1}",
                 "Ocurrió una Error al actualizar la huella",
           "\r\n", ""
                  , ex
                  ), ModVars.DalleToLog, null);
                return false;
            }
        }
    }
}
