/*
 * Runs stored procedures for user lookup and login, access and refresh token records, permission
 * lists, dropdown lists and version tracking, using the connection helpers inherited from
 * BaseDBConnection. Each method calls DataCommand with a procedure name, attaches parameters to
 * DbQuery, calls StartConnection, and maps the outcome with QueryToObject, QueryToList,
 * QueryToIdentity or ExecuteNonQuery. CloseConnection is called after the try/catch in every
 * method. Exceptions are caught inside each method, so callers see a null, 0, false or a response
 * flag instead of an exception.
 */
namespace DalleTo.SIGAPI.Data
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    using DalleTo.SIGAPI.Helpers;
    using DalleTo.SIGAPI.Models.Request;
    using DalleTo.SIGAPI.Models.Sistema;
    using DalleTo.SIGAPI.Models.Sistema.Request;
    using DalleTo.SIGAPI.Models.Sistema.Response;
    using DalleTo.SIGAPI.Models;
    using System;

    /// <summary>
    /// Declares no fields of its own; every method works through the DbQuery command and the
    /// connection calls provided by the base class.
    /// </summary>
    public class UsuarioRepository : BaseDBConnection
    {
        /// <summary>
        /// The connection string goes unchanged to the base constructor, with ModuleError.Default
        /// as the second argument.
        /// </summary>
        public UsuarioRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }

        /// <summary>
        /// Looks a user up by name and password and returns the mapped ResponseLogin, or null when
        /// StartConnection returns false or any step throws.
        /// </summary>
        public ResponseLogin Login(RequestLogin requestLogin)
        {
            ResponseLogin login = null;
            try
            {
                DataCommand("PA_Sis_UsuariosGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@Usuario", SqlDbType.VarChar)
                {
                    Value = requestLogin.UserName
                });
                DbQuery.Parameters.Add(new SqlParameter("@Contraseña", SqlDbType.VarChar)
                {
                    Value = ExtensionMethods.Encripta(requestLogin.Password, "DES")
                });
                // CveUsuario and CveRol get -1 because this call identifies the user by name and
                // password; GetByCveUser sends the opposite arrangement to the same procedure.
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = -1
                });
                DbQuery.Parameters.Add(new SqlParameter("@CveRol", SqlDbType.Int)
                {
                    Value = -1
                });
                // EsLogIn = 1 separates this call from GetByCveUser, which sends 0 to
                // PA_Sis_UsuariosGet.
                DbQuery.Parameters.Add(new SqlParameter("@EsLogIn", SqlDbType.Bit)
                {
                    Value = 1
                });
                if (StartConnection())
                {
                    login = QueryToObject<ResponseLogin>();
                }
            }
            catch (Exception)
            {

            }
            // CloseConnection sits after the try/catch, so it runs after success, after
            // StartConnection returns false, and after a caught exception.
            CloseConnection();
            return login;
        }

        /// <summary>
        /// Fetches the same ResponseLogin shape as Login, keyed by CveUsuario instead of
        /// credentials, and returns null on any failure.
        /// </summary>
        public ResponseLogin GetByCveUser(int CveUsuario)
        {
            ResponseLogin login = null;
            try
            {
                DataCommand("PA_Sis_UsuariosGet", CommandType.StoredProcedure);
                // The name and password parameters are VarChar but receive the number -1, because
                // the key for this lookup is CveUsuario.
                DbQuery.Parameters.Add(new SqlParameter("@Usuario", SqlDbType.VarChar)
                {
                    Value = -1
                });
                DbQuery.Parameters.Add(new SqlParameter("@Contraseña", SqlDbType.VarChar)
                {
                    Value = -1
                });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = CveUsuario
                });
                DbQuery.Parameters.Add(new SqlParameter("@CveRol", SqlDbType.Int)
                {
                    Value = -1
                });
                DbQuery.Parameters.Add(new SqlParameter("@EsLogIn", SqlDbType.Bit)
                {
                    Value = 0
                });
                if (StartConnection())
                {
                    login = QueryToObject<ResponseLogin>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return login;
        }

        /// <summary>
        /// Passes a user key and a new access/refresh token pair to PA_Sis_TokensAdd and returns
        /// the Token that QueryToObject maps from the result. Returns null if the connection does
        /// not start or an exception is caught.
        /// </summary>
        public Token AddToken(long cveUsuario, string accessToken, string refreshToken)
        {
            Token token = null;
            try
            {
                DataCommand("PA_Sis_TokensAdd", CommandType.StoredProcedure);
                // cveUsuario is a long bound to an Int parameter, so values outside the Int range
                // cannot reach the procedure as they are. Any exception this causes is caught and
                // the method returns null.
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = cveUsuario
                });
                DbQuery.Parameters.Add(new SqlParameter("@AccessToken", SqlDbType.VarChar)
                {
                    Value = accessToken
                });
                DbQuery.Parameters.Add(new SqlParameter("@RefreshToken", SqlDbType.VarChar)
                {
                    Value = refreshToken
                });
                if (StartConnection())
                {
                    token = QueryToObject<Token>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return token;
        }

        /// <summary>
        /// Replaces both token strings on the row identified by cveToken and returns the value from
        /// QueryToIdentity. Returns 0 when the connection does not start or an exception is caught.
        /// </summary>
        public long UpdateToken(long cveToken, string accessToken, string refreshToken)
        {
            long result = 0;
            try
            {
                DataCommand("PA_Sis_TokensUpdate", CommandType.StoredProcedure);
                // CveToken is bound as BigInt, unlike the Int user keys elsewhere, so the full
                // long range of cveToken is passed through.
                DbQuery.Parameters.Add(new SqlParameter("@CveToken", SqlDbType.BigInt)
                {
                    Value = cveToken
                });
                DbQuery.Parameters.Add(new SqlParameter("@AccessToken", SqlDbType.VarChar)
                {
                    Value = accessToken
                });
                DbQuery.Parameters.Add(new SqlParameter("@RefreshToken", SqlDbType.VarChar)
                {
                    Value = refreshToken
                });
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Sends all three parts of the refresh request to PA_Sis_TokensGet; how the three values
        /// are combined to find the row is decided by that procedure. Returns null on failure.
        /// </summary>
        public Token GetToken(RequestRefreshToken requestRefreshToken)
        {
            Token token = null;
            try
            {
                DataCommand("PA_Sis_TokensGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveToken", SqlDbType.BigInt)
                {
                    Value = requestRefreshToken.CveToken
                });
                DbQuery.Parameters.Add(new SqlParameter("@AccessToken", SqlDbType.VarChar)
                {
                    Value = requestRefreshToken.AccessToken
                });
                DbQuery.Parameters.Add(new SqlParameter("@RefreshToken", SqlDbType.VarChar)
                {
                    Value = requestRefreshToken.RefreshToken
                });
                if (StartConnection())
                {
                    token = QueryToObject<Token>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return token;
        }

        /// <summary>
        /// Runs PA_Sis_TokensRemove for one token key and returns the Token mapped from the
        /// procedure's result, or null on failure.
        /// </summary>
        public Token RemoveToken(long cveToken)
        {
            Token token = null;
            try
            {
                DataCommand("PA_Sis_TokensRemove", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveToken", SqlDbType.BigInt)
                {
                    Value = cveToken
                });
                if (StartConnection())
                {
                    token = QueryToObject<Token>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return token;
        }

        /// <summary>
        /// Lists the modules for a user within a company and platform. cveUsuarioActual is passed
        /// as its own parameter, separate from the user being queried. All four long keys are bound
        /// as Int.
        /// </summary>
        public List<UsuarioModulo> GetUsuariosModulos(long cveUsuario, long cveEmpresa, long cveUsuarioActual, long cvePlataforma)
        {
            List<UsuarioModulo> modulos = null;
            try
            {
                DataCommand("PA_Sis_UsuariosModulosGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = cveUsuario
                });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int)
                {
                    Value = cveEmpresa
                });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuarioActual", SqlDbType.Int)
                {
                    Value = cveUsuarioActual
                });
                DbQuery.Parameters.Add(new SqlParameter("@CvePlataforma", SqlDbType.Int)
                {
                    Value = cvePlataforma
                });
                if (StartConnection())
                {
                    modulos = QueryToList<UsuarioModulo>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return modulos;
        }

        /// <summary>
        /// Lists the company entries for a user through PA_Sis_UsuariosEmpresasGet. Returns null
        /// instead of an empty list when the connection does not start or an exception is caught.
        /// </summary>
        public List<UsuarioEmpresa> GetUsuariosEmpresas(long cveUsuario, long CveEmpresa)
        {
            List<UsuarioEmpresa> empresas = null;
            try
            {
                DataCommand("PA_Sis_UsuariosEmpresasGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = cveUsuario
                });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int)
                {
                    Value = CveEmpresa
                });
                if (StartConnection())
                {
                    empresas = QueryToList<UsuarioEmpresa>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return empresas;
        }

        /// <summary>
        /// Returns the user list for a company's dropdown. In this method the CveEmpresa parameter
        /// is attached only after StartConnection returns true.
        /// </summary>
        public List<UsuarioComboModel> usuariosComboGET(int cveEmpresa)
        {
            List<UsuarioComboModel> result = null;
            try
            {
                DataCommand("PA_Sis_usuariosCombo", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int)
                    {
                        Value = cveEmpresa
                    });
                }
                // QueryToList is called outside the StartConnection check, so it runs whether or
                // not that call returned true. Any exception it throws goes to the catch below,
                // which returns null.
                result = QueryToList<UsuarioComboModel>();
            }
            catch (Exception)
            {
                result = null;
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Has the same shape as usuariosComboGET and maps to the same UsuarioComboModel, but runs
        /// PA_Sis_usuariosMailCombo.
        /// </summary>
        public List<UsuarioComboModel> usuariosMailComboGET(int cveEmpresa)
        {
            List<UsuarioComboModel> result = null;
            try
            {
                DataCommand("PA_Sis_usuariosMailCombo", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int)
                    {
                        Value = cveEmpresa
                    });
                }
                result = QueryToList<UsuarioComboModel>();
            }
            catch (Exception)
            {
                result = null;
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Loads the menu entries for a user. strdomin is passed to PA_Sis_UserMenu unchanged as
        /// VarChar. Both parameters are attached only after StartConnection returns true, and the
        /// catch returns null.
        /// </summary>
        public List<UserModuloModel> getMenu(int cveUsuario, string strdomin)
        {
            List<UserModuloModel> result = null;
            try
            {
                DataCommand("PA_Sis_UserMenu", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                    {
                        Value = cveUsuario
                    });
                    DbQuery.Parameters.Add(new SqlParameter("@strdomin", SqlDbType.VarChar)
                    {
                        Value = strdomin
                    });
                }
                result = QueryToList<UserModuloModel>();
            }
            catch (Exception)
            {
                result = null;
            }
            CloseConnection();
            return result;
        }
        /// <summary>
        /// Runs the same procedure as GetUsuariosRolesModulos but maps rows to ModulosUsuariosSIG.
        /// It also attaches its parameters after StartConnection instead of before.
        /// </summary>
        public List<ModulosUsuariosSIG> getModulosUsuariosSIG(int cveUsuario, int CveEmpresa)
        {
            List<ModulosUsuariosSIG> result = null;
            try
            {
                DataCommand("PA_Sis_UsuariosRolesModulosGet", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                    {
                        Value = cveUsuario
                    });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int)
                    {
                        Value = CveEmpresa
                    });
                }
                result = QueryToList<ModulosUsuariosSIG>();
            }
            catch (Exception)
            {
                result = null;
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Lists the process entries for a user, with the acting user's key sent as
        /// CveUsuarioActual. Returns null on failure.
        /// </summary>
        public List<UsuarioProceso> GetUsuariosProcesos(long cveUsuario, long cveUsuarioActual)
        {
            List<UsuarioProceso> procesos = null;
            try
            {
                DataCommand("PA_Sis_UsuariosProcesosGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = cveUsuario
                });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuarioActual", SqlDbType.Int)
                {
                    Value = cveUsuarioActual
                });
                if (StartConnection())
                {
                    procesos = QueryToList<UsuarioProceso>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return procesos;
        }

        /// <summary>
        /// Unlike the other methods, this one always returns a response object and reports the
        /// outcome through IsSuccess instead of through a null return.
        /// </summary>
        public ResponseModel<List<UsuariosRolesProcesos>> UsuariosRolesProcesosGet(long cveUsuario)
        {
            var response = new ResponseModel<List<UsuariosRolesProcesos>>();
            try
            {
                DataCommand("PA_Sis_UsuariosRolesProcesosGet", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                    {
                        Value = cveUsuario
                    });
                }

                response.Result = QueryToList<UsuariosRolesProcesos>();
                // IsSuccess only records whether QueryToList returned a non-null list, so an empty
                // list still counts as success.
                response.IsSuccess = response.Result != null;
            }
            catch (Exception ex)
            {
                // This is the only method in the class that passes a caught exception to
                // SaveError. It then sets MessageApp to an empty string and IsSuccess to false.
                SaveError(ex);
                response.MessageApp = "";
                response.IsSuccess = false;
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Calls PA_Sis_UsuariosRolesModulosGet with a user and company key and maps the rows to
        /// UsuarioModulo. Returns null when the connection does not start or an exception is
        /// caught.
        /// </summary>
        public List<UsuarioModulo> GetUsuariosRolesModulos(long cveUsuario, long cveEmpresa)
        {
            List<UsuarioModulo> modulos = null;
            try
            {
                DataCommand("PA_Sis_UsuariosRolesModulosGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = cveUsuario
                });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int)
                {
                    Value = cveEmpresa
                });
                if (StartConnection())
                {
                    modulos = QueryToList<UsuarioModulo>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return modulos;
        }

        /// <summary>
        /// Records a version number of a given type for a user, with no result set read back.
        /// </summary>
        public bool AddVersionUsuario(RequestVersionesUsuariosAdd requestVersionesUsuariosAdd)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Sis_VersionesUsuariosAdd", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = requestVersionesUsuariosAdd.CveUsuario
                });
                // Tipo is sent as VarChar here, while GetVersionesUltimaVersion sends its tipo as
                // Int to a different procedure.
                DbQuery.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.VarChar)
                {
                    Value = requestVersionesUsuariosAdd.Tipo
                });
                DbQuery.Parameters.Add(new SqlParameter("@NumeroVersion", SqlDbType.VarChar)
                {
                    Value = requestVersionesUsuariosAdd.NumeroVersion
                });

                if (StartConnection())
                {
                    DbQuery.ExecuteNonQuery();
                    // true means only that ExecuteNonQuery returned without throwing; the row
                    // count it returns is not examined.
                    result = true;
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Fetches the latest version record for a user and type through
        /// PA_Sis_VersionesUltimaVersionGet and returns the mapped object, or null when the
        /// connection does not start or an exception is caught.
        /// </summary>
        public ResponseVersionesUltimaVersionGet GetVersionesUltimaVersion(long cveUsuario, long tipo)
        {
            ResponseVersionesUltimaVersionGet result = null;
            try
            {
                DataCommand("PA_Sis_VersionesUltimaVersionGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int)
                {
                    Value = cveUsuario
                });
                DbQuery.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.Int)
                {
                    Value = tipo
                });
                if (StartConnection())
                {
                    result = QueryToObject<ResponseVersionesUltimaVersionGet>();
                }
            }
            catch (Exception)
            {

            }
            CloseConnection();
            return result;
        }

    }
}
