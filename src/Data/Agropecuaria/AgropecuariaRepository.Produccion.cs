/*
 * Wraps the PA_Agro_ stored procedures, one public method per procedure, all built on the same
 * sequence of shared helpers. DataCommand names the procedure, AddModel or typed SqlParameters
 * give the inputs, StartConnection gates the call, and QueryToList, QueryToObject, QueryToIdentity
 * or ExecuteNonQuery produces the result. An exception goes to SaveError instead of the caller,
 * and CloseConnection runs after the try on both paths. Failure therefore shows only as the
 * starting value of result (null, an empty list, false or 0, depending on the method), and update
 * or delete methods that return a key copy it from the argument.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Agropecuaria.Embarques;
using DalleTo.SIGAPI.Models.Agropecuaria.Request;
using DalleTo.SIGAPI.Models.Agropecuaria.Response;
using DalleTo.SIGAPI.Models.Clientes.Response;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using CicloGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.CicloGET;
using CultivoGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.CultivoGET;
using TemporadaGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.TemporadaGET;
using TemporadaModel = DalleTo.SIGAPI.Models.Agropecuaria.Response.TemporadaModel;
using ResponseBitacoraPreNominaGet = DalleTo.SIGAPI.Models.Agropecuaria.Request.ResponseBitacoraPreNominaGet;

namespace DalleTo.SIGAPI.Data.Agropecuaria
{
    public partial class AgropecuariaRepository
    {
        /// <summary>
        /// Runs PA_Agro_FiscalizacionPersonalIncapacidadSet and returns the model QueryToObject
        /// builds from the procedure's reply, not requestSub itself, so the caller should read any
        /// returned values from this object.
        /// </summary>
        public AgroFiscalizacionPersonalIncapacidSetModal AgroFiscalizacionPersonalIncapacidaSet(AgroFiscalizacionPersonalIncapacidSetModal requestSub)
        {
            AgroFiscalizacionPersonalIncapacidSetModal result = null;
            try
            {
                // DataCommand comes first, because the parameters added next go onto DbQuery,
                // which the later calls run.
                DataCommand("PA_Agro_FiscalizacionPersonalIncapacidadSet", CommandType.StoredProcedure);
                // The whole model goes to AddModel, so which of its values reach the procedure is
                // decided there, not in this method.
                AddModel(requestSub);
                // When StartConnection returns false nothing runs, and result keeps its starting
                // null.
                if (StartConnection())
                {
                    result = QueryToObject<AgroFiscalizacionPersonalIncapacidSetModal>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // Reached on both paths because the catch does not rethrow, so a failed call still
            // closes the connection.
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Filter and rows share one model type. Result starts at null, so a failure returns null,
        /// which the caller must tell apart from a successful query.
        /// </summary>
        public List<AgroFiscalizacionPersonalIncapacidSetModal> AgroFiscalizacionPersonalIncapacidaGet(AgroFiscalizacionPersonalIncapacidSetModal requestSub)
        {
            List<AgroFiscalizacionPersonalIncapacidSetModal> result = null;
            try
            {
                DataCommand("PA_Agro_FiscalizacionPersonalIncapacidadGet", CommandType.StoredProcedure);
                AddModel(requestSub);
                if (StartConnection())
                {
                    result = QueryToList<AgroFiscalizacionPersonalIncapacidSetModal>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True only when ExecuteNonQuery reports at least one affected row. Deleting nothing, a
        /// procedure that sends no row count (the call then gives -1) and a logged error all return
        /// false.
        /// </summary>
        public bool AgroFiscalizacionPersonalIncapacidaDelete(AgroFiscalizacionPersonalIncapacidSetModal requestSub)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_FiscalizacionPersonalIncapacidadDelete", CommandType.StoredProcedure);
                AddModel(requestSub);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same delete shape for PA_Agro_FiscalizacionPersonalPasesDelete: requestSub goes whole to
        /// AddModel and the bool is the affected-row test, so a missing record and a failed call
        /// look alike.
        /// </summary>
        public bool AgroFiscalizacionPersonalPasesDelete(AgroFiscalizacionPersonalPasesSetModal requestSub)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_FiscalizacionPersonalPasesDelete", CommandType.StoredProcedure);
                AddModel(requestSub);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Saves through PA_Agro_FiscalizacionPersonalPasesSet and returns the object QueryToObject
        /// builds from the reply, or null when the connection does not start or the call throws.
        /// </summary>
        public AgroFiscalizacionPersonalPasesSetModal AgroFiscalizacionPersonalPasesSet(AgroFiscalizacionPersonalPasesSetModal requestSub)
        {
            AgroFiscalizacionPersonalPasesSetModal result = null;
            try
            {
                DataCommand("PA_Agro_FiscalizacionPersonalPasesSet", CommandType.StoredProcedure);
                AddModel(requestSub);
                if (StartConnection())
                {
                    result = QueryToObject<AgroFiscalizacionPersonalPasesSetModal>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// AgroFiscalizacionPersonalPasesSetModal serves both as the filter and as the row type;
        /// null is the failure value.
        /// </summary>
        public List<AgroFiscalizacionPersonalPasesSetModal> AgroFiscalizacionPersonalPasesGet(AgroFiscalizacionPersonalPasesSetModal requestSub)
        {
            List<AgroFiscalizacionPersonalPasesSetModal> result = null;
            try
            {
                DataCommand("PA_Agro_FiscalizacionPersonalPasesGet", CommandType.StoredProcedure);
                AddModel(requestSub);
                if (StartConnection())
                {
                    result = QueryToList<AgroFiscalizacionPersonalPasesSetModal>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// AgroPrestamosPersonalRequest is both the filter and the row type of
        /// PA_Agro_PrestamosPersonalGet; a failed start or a logged exception returns null.
        /// </summary>
        public List<AgroPrestamosPersonalRequest> AgroPrestamosPersonalGet(AgroPrestamosPersonalRequest requestSub)
        {
            List<AgroPrestamosPersonalRequest> result = null;
            try
            {
                DataCommand("PA_Agro_PrestamosPersonalGet", CommandType.StoredProcedure);
                AddModel(requestSub);
                if (StartConnection())
                {
                    result = QueryToList<AgroPrestamosPersonalRequest>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Adds through PA_Agro_PrestamosPersonalAdd and returns the object QueryToObject reads
        /// from its reply, or null on failure; the argument itself is not changed here.
        /// </summary>
        public AgroPrestamosPersonalRequest AgroPrestamosPersonalAdd(AgroPrestamosPersonalRequest requestSub)
        {
            AgroPrestamosPersonalRequest result = null;
            try
            {
                DataCommand("PA_Agro_PrestamosPersonalAdd", CommandType.StoredProcedure);
                AddModel(requestSub);
                if (StartConnection())
                {
                    result = QueryToObject<AgroPrestamosPersonalRequest>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Unlike most queries here, the filter and the rows are separate types:
        /// AgroFiscalizacionIncetivosRequest in, AgroFiscalizacionIncetivosPersonalResponse out;
        /// null on failure.
        /// </summary>
        public List<AgroFiscalizacionIncetivosPersonalResponse> FiscalizacionIncetivosPersonalGET(AgroFiscalizacionIncetivosRequest reqitem)
        {
            List<AgroFiscalizacionIncetivosPersonalResponse> result = null;
            try
            {
                DataCommand("PA_Agro_FiscalizacionIncentivosPersonalGet", CommandType.StoredProcedure);
                AddModel(reqitem);
                if (StartConnection())
                {
                    result = QueryToList<AgroFiscalizacionIncetivosPersonalResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows of PA_Agro_ValidacionNomGet come back as AgroValidacionNomModel, the same type the
        /// Add, Remove and Up below take.
        /// </summary>
        public List<AgroValidacionNomModel> AgroValidacionNomGet(AgroValidacionNomModel supervision)
        {
            List<AgroValidacionNomModel> result = null;
            try
            {
                DataCommand("PA_Agro_ValidacionNomGet", CommandType.StoredProcedure);
                AddModel(supervision);
                if (StartConnection())
                {
                    result = QueryToList<AgroValidacionNomModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Add, Remove and Up share one shape: the whole AgroValidacionNomModel goes to AddModel,
        /// and the method reports whether at least one row changed.
        /// </summary>
        public bool AgroValidacionNomAdd(AgroValidacionNomModel agroValidacionNom)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_ValidacionNomAdd", CommandType.StoredProcedure);
                AddModel(agroValidacionNom);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// False when nothing was removed or the call failed; only the SaveError log tells the two
        /// apart.
        /// </summary>
        public bool AgroValidacionNomRemove(AgroValidacionNomModel agroValidacionNom)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_ValidacionNomRemove", CommandType.StoredProcedure);
                AddModel(agroValidacionNom);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True only for a positive row count from PA_Agro_ValidacionNomUp.
        /// </summary>
        public bool AgroValidacionNomUp(AgroValidacionNomModel agroValidacionNom)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_ValidacionNomUp", CommandType.StoredProcedure);
                AddModel(agroValidacionNom);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Starts as an empty list, so a failed call returns a list the caller cannot tell from no
        /// matching rows, unlike the queries here that start at null.
        /// </summary>
        public List<CultivoModel> CultivoGet(CultivoGET cultivo)
        {
            List<CultivoModel> result = new List<CultivoModel>();
            try
            {
                DataCommand("PA_Agro_CultivoGet", CommandType.StoredProcedure);
                AddModel(cultivo);
                if (StartConnection())
                {
                    result = QueryToList<CultivoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the int QueryToIdentity reads after PA_Agro_CultivoAdd; 0 stays when the
        /// connection does not start or an exception is logged, so 0 is the failure value.
        /// </summary>
        public int CultivoAdd(CultivoModel cultivo)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoAdd", CommandType.StoredProcedure);
                AddModel(cultivo);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CultivoUp(CultivoModel cultivo)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoUp", CommandType.StoredProcedure);
                AddModel(cultivo);
                if (StartConnection())
                {
                    // The key comes from the argument, not from the database: with
                    // cultivo.cveCultivo 12 and one row changed the method returns 12; with no
                    // changed row it returns 0.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cultivo.cveCultivo : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Typed Int parameters replace AddModel here. CveCultivo 12 in company 3 returns 12 after
        /// a delete that affects a row, otherwise 0.
        /// </summary>
        public int CultivoRemove(int CveCultivo, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoRemove", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveCultivo", SqlDbType.Int) { Value = CveCultivo });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveCultivo : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Starts at null, so failure gives null, unlike CultivoGet, which returns an empty list.
        /// </summary>
        public List<CultivoCuadroModel> CultivoCuadroGet(CultivoCuadroModel cultivoCuadro)
        {
            List<CultivoCuadroModel> result = null;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro);
                if (StartConnection())
                {
                    result = QueryToList<CultivoCuadroModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CultivoCuadroEstatusUp(CultivosCuadro_Response cultivoCuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroEstatusUp", CommandType.StoredProcedure);
                AddModel(cultivoCuadro);
                if (StartConnection())
                {
                    // Returns cultivoCuadro.cveCultivoCuadro after PA_Agro_CultivoCuadroEstatusUp
                    // changes at least one row; 0 covers both no change and failure.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cultivoCuadro.cveCultivoCuadro : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Detail rows of PA_Agro_CultivoCuadroDetalleGet. The list starts empty, and that empty
        /// list is also what a failure returns.
        /// </summary>
        public List<CultivosCuadroDetalle_Response> CultivosCuadroDetallesGet(CultivoCuadro_Request cultivoCuadro_)
        {
            List<CultivosCuadroDetalle_Response> result = new List<CultivosCuadroDetalle_Response>();
            try
            {
                DataCommand("PA_Agro_CultivoCuadroDetalleGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result = QueryToList<CultivosCuadroDetalle_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same request and row types as CultivosCuadrosTableroGet below; only the procedure name
        /// differs.
        /// </summary>
        public List<CultivosCuadro_Response> CultivosCuadrosGet(CultivoCuadro_Request cultivoCuadro_)
        {
            List<CultivosCuadro_Response> result = new List<CultivosCuadro_Response>();
            try
            {
                DataCommand("PA_Agro_CultivosCuadrosGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result = QueryToList<CultivosCuadro_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Runs PA_Agro_CultivosCuadrosTableroGet; an empty list covers both no rows and a logged
        /// failure.
        /// </summary>
        public List<CultivosCuadro_Response> CultivosCuadrosTableroGet(CultivoCuadro_Request cultivoCuadro_)
        {
            List<CultivosCuadro_Response> result = new List<CultivosCuadro_Response>();
            try
            {
                DataCommand("PA_Agro_CultivosCuadrosTableroGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result = QueryToList<CultivosCuadro_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Result of QueryToIdentity after PA_Agro_CultivoCuadroAdd, or 0 when the call does not
        /// complete.
        /// </summary>
        public int CultivoCuadroAdd(CultivosCuadro_Response cultivoCuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroAdd", CommandType.StoredProcedure);
                AddModel(cultivoCuadro);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CultivoCuadroUp(CultivosCuadro_Response cultivoCuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroUp", CommandType.StoredProcedure);
                AddModel(cultivoCuadro);
                if (StartConnection())
                {
                    // Echoes cveCultivoCuadro from the argument when the update reports a changed
                    // row, so a caller holding 0 knows that no row changed or an error was logged.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cultivoCuadro.cveCultivoCuadro : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same Add shape for detail rows: the int QueryToIdentity yields, or 0 on failure.
        /// </summary>
        public int CultivoCuadroDetalleAdd(CultivosCuadroDetalle_Response cultivoCuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroDetalleAdd", CommandType.StoredProcedure);
                AddModel(cultivoCuadro);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Takes CultivoCuadroModel rather than the CultivosCuadro_Response of the Add and Up
        /// above, and returns a bool instead of a key.
        /// </summary>
        public bool CultivoCuadroRemove(CultivoCuadroModel cultivoCuadro)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroRemove", CommandType.StoredProcedure);
                AddModel(cultivoCuadro);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CultivoCuadroDetalleUpdate(CultivosCuadroDetalle_Response cuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroDetalleUpdate", CommandType.StoredProcedure);
                AddModel(cuadro);
                if (StartConnection())
                {
                    // Returns CveCultivoCuadroDetalle from cuadro when a row changed: detail 40
                    // updated gives 40, while an unchanged or missing detail gives 0.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cuadro.CveCultivoCuadroDetalle : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// TemporadaGET and TemporadaModel resolve to the Agropecuaria Request and Response types
        /// through the using aliases; failure returns the empty list.
        /// </summary>
        public List<TemporadaModel> TemporadaGet(TemporadaGET temporada)
        {
            List<TemporadaModel> result = new List<TemporadaModel>();
            try
            {
                DataCommand("PA_Agro_TemporadaGet", CommandType.StoredProcedure);
                AddModel(temporada);
                if (StartConnection())
                {
                    result = QueryToList<TemporadaModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// One type carries both the filter and the rows of PA_Agro_TemporadaCultivoCuadroGet; an
        /// empty list returns on failure.
        /// </summary>
        public List<Temporada_SubProyectos_Asesores_Response> GetTemporadaCultivoCuadro(Temporada_SubProyectos_Asesores_Response temporada)
        {
            List<Temporada_SubProyectos_Asesores_Response> result = new List<Temporada_SubProyectos_Asesores_Response>();
            try
            {
                DataCommand("PA_Agro_TemporadaCultivoCuadroGet", CommandType.StoredProcedure);
                AddModel(temporada);
                if (StartConnection())
                {
                    result = QueryToList<Temporada_SubProyectos_Asesores_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The argument type doubles as the row type; an empty list returns either on failure or
        /// when no rows match.
        /// </summary>
        public List<CultivosCuadro_Response> GetSubProyectoCultivoCuadro(CultivosCuadro_Response temporada)
        {
            List<CultivosCuadro_Response> result = new List<CultivosCuadro_Response>();
            try
            {
                DataCommand("PA_Agro_SubProyectoCultivoCuadroGet", CommandType.StoredProcedure);
                AddModel(temporada);
                if (StartConnection())
                {
                    result = QueryToList<CultivosCuadro_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the value QueryToIdentity reads for PA_Agro_TemporadaAdd; 0 on a failed start or
        /// a logged exception.
        /// </summary>
        public int TemporadaAdd(TemporadaModel temporada)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TemporadaAdd", CommandType.StoredProcedure);
                AddModel(temporada);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int TemporadaUp(TemporadaModel temporada)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TemporadaUp", CommandType.StoredProcedure);
                AddModel(temporada);
                if (StartConnection())
                {
                    // Temporada 5 updated returns 5; no changed row returns 0, the same value as
                    // an error.
                    result = DbQuery.ExecuteNonQuery() > 0 ? temporada.cveTemporada : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Key and company go as typed Int parameters, and the key itself is returned when a row is
        /// affected.
        /// </summary>
        public int TemporadaRemove(int CveTemporada, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TemporadaRemove", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveTemporada", SqlDbType.Int) { Value = CveTemporada });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveTemporada : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Campo_RequestModel filters and Campo_ResponseModel types the rows; an empty list is the
        /// failure result.
        /// </summary>
        public List<Campo_ResponseModel> CampoGet(Campo_RequestModel campo_Request)
        {
            List<Campo_ResponseModel> result = new List<Campo_ResponseModel>();
            try
            {
                DataCommand("PA_Agro_CampoGet", CommandType.StoredProcedure);
                AddModel(campo_Request);
                if (StartConnection())
                {
                    result = QueryToList<Campo_ResponseModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// QueryToIdentity gives the result; 0 marks a call that did not complete.
        /// </summary>
        public int CamposAdd(Campo_ResponseModel campo_Response)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CampoAdd", CommandType.StoredProcedure);
                AddModel(campo_Response);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CamposUp(Campo_ResponseModel campo_Response)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CampoUp", CommandType.StoredProcedure);
                AddModel(campo_Response);
                if (StartConnection())
                {
                    // CveCampo from the argument comes back only for a positive row count.
                    result = DbQuery.ExecuteNonQuery() > 0 ? campo_Response.CveCampo : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CamposDelete(Campo_RequestModel campo_Request)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CampoDelete", CommandType.StoredProcedure);
                AddModel(campo_Request);
                if (StartConnection())
                {
                    // The delete takes a request model, so the returned key is
                    // campo_Request.CveCampo: field 9 deleted returns 9.
                    result = DbQuery.ExecuteNonQuery() > 0 ? campo_Request.CveCampo : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Runs PA_Agro_CultivoVariedadGet; failure and no rows both give an empty list.
        /// </summary>
        public List<CultivosVariedad_ResponseModel> CultivosVariedaGet(CultivosVariedad_Request cultivosVariedad_Request)
        {
            List<CultivosVariedad_ResponseModel> result = new List<CultivosVariedad_ResponseModel>();
            try
            {
                DataCommand("PA_Agro_CultivoVariedadGet", CommandType.StoredProcedure);
                AddModel(cultivosVariedad_Request);
                if (StartConnection())
                {
                    result = QueryToList<CultivosVariedad_ResponseModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows share CultivosCuadro_Response with the other CultivoCuadro queries; an empty list
        /// returns on failure.
        /// </summary>
        public List<CultivosCuadro_Response> GetCultivoCuadroAsesoresSupervision(CultivoCuadro_Request cultivocuadro)
        {
            List<CultivosCuadro_Response> result = new List<CultivosCuadro_Response>();
            try
            {
                DataCommand("PA_Agro_CultivoCuadroAsesoresSupervisionGet", CommandType.StoredProcedure);
                AddModel(cultivocuadro);
                if (StartConnection())
                {
                    result = QueryToList<CultivosCuadro_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the QueryToIdentity value after PA_Agro_CultivoVariedadAdd, or 0 when the call
        /// does not complete.
        /// </summary>
        public int CultivosVariedadAdd(CultivosVariedad_ResponseModel cultivosVariedad_Response)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoVariedadAdd", CommandType.StoredProcedure);
                AddModel(cultivosVariedad_Response);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CultivosVariedadUpdate(CultivosVariedad_ResponseModel cultivosVariedad_Response)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoVariedadUpdate", CommandType.StoredProcedure);
                AddModel(cultivosVariedad_Response);
                if (StartConnection())
                {
                    // CveCultivoVariedad is echoed from the argument after a changed row;
                    // otherwise the result is 0.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cultivosVariedad_Response.CveCultivoVariedad : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CultivosVariedadDelete(int CveCultivoVariedad, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoVariedadDelete", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveCultivoVariedad", SqlDbType.Int) { Value = CveCultivoVariedad });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveCultivoVariedad : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// PA_Agro_CultivoTipoGet receives TiposCultivo_Request through AddModel; an empty list
        /// returns on failure.
        /// </summary>
        public List<TiposCultivo_Response> TiposCultivoGet(TiposCultivo_Request tiposCultivo)
        {
            List<TiposCultivo_Response> result = new List<TiposCultivo_Response>();
            try
            {
                DataCommand("PA_Agro_CultivoTipoGet", CommandType.StoredProcedure);
                AddModel(tiposCultivo);
                if (StartConnection())
                {
                    result = QueryToList<TiposCultivo_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// 0 is this Add's failure value; otherwise the result is whatever QueryToIdentity yields.
        /// </summary>
        public int CultivosTipoAdd(TiposCultivo_Response tipos)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoTipoAdd", CommandType.StoredProcedure);
                AddModel(tipos);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CultivosTipoUpdate(TiposCultivo_Response tipos)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoTipoUpdate", CommandType.StoredProcedure);
                AddModel(tipos);
                if (StartConnection())
                {
                    // Returns tipos.CveCultivoTipo when PA_Agro_CultivoTipoUpdate changed a row.
                    result = DbQuery.ExecuteNonQuery() > 0 ? tipos.CveCultivoTipo : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CultivosTipoDelete(int CveCultivosTipo, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoTipoDelete", CommandType.StoredProcedure);
                // The argument CveCultivosTipo is sent as @CveCultivoTipo, and the same number
                // comes back on success.
                DbQuery.Parameters.Add(new SqlParameter("@CveCultivoTipo", SqlDbType.Int) { Value = CveCultivosTipo });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveCultivosTipo : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Runs PA_Agro_CultivoOrigenGet; an empty list returns when nothing matches or the call
        /// fails.
        /// </summary>
        public List<OrigenCultivo_Response> OrigenCultivosGet(OrigenCultivo_Request origen)
        {
            List<OrigenCultivo_Response> result = new List<OrigenCultivo_Response>();
            try
            {
                DataCommand("PA_Agro_CultivoOrigenGet", CommandType.StoredProcedure);
                AddModel(origen);
                if (StartConnection())
                {
                    result = QueryToList<OrigenCultivo_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the QueryToIdentity value after PA_Agro_CultivoOrigenAdd, or 0 otherwise.
        /// </summary>
        public int OrigenCultivosAdd(OrigenCultivo_Response origen)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoOrigenAdd", CommandType.StoredProcedure);
                AddModel(origen);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int OrigenCultivosUpdate(OrigenCultivo_Response origen)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoOrigenUpdate", CommandType.StoredProcedure);
                AddModel(origen);
                if (StartConnection())
                {
                    // origen.CveCultivoOrigen is returned for a positive row count.
                    result = DbQuery.ExecuteNonQuery() > 0 ? origen.CveCultivoOrigen : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Typed delete by key and company, returning the key on success and 0 when no row is
        /// affected or the call fails.
        /// </summary>
        public int OrigenCultivosDelete(int CveCultivoOrigen, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoOrigenDelete", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveCultivoOrigen", SqlDbType.Int) { Value = CveCultivoOrigen });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveCultivoOrigen : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Runs PA_Agro_EtapaGet with Etapas_Request; an empty list is the failure result.
        /// </summary>
        public List<Etapa_Response> EtapasGet(Etapas_Request etapas)
        {
            List<Etapa_Response> result = new List<Etapa_Response>();
            try
            {
                DataCommand("PA_Agro_EtapaGet", CommandType.StoredProcedure);
                AddModel(etapas);
                if (StartConnection())
                {
                    result = QueryToList<Etapa_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int EtapaCultivoCuadroupFechas(EtapaCultivoCuadro_Etapa etapa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtapaCultivoCuadroFechasUp", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    // The return is the CveCultivoCuadro of the argument, not an Etapa key, so
                    // every Etapa of one CultivoCuadro updated here reports the same number.
                    result = DbQuery.ExecuteNonQuery() > 0 ? etapa.CveCultivoCuadro : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// QueryToIdentity's value after PA_Agro_EtapaCultivoCuadroAdd, or 0 when the call does not
        /// complete.
        /// </summary>
        public int EtapaCultivoCuadroAdd(EtapaCultivoCuadro_Etapa etapa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtapaCultivoCuadroAdd", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int EtapaCultivoCuadroUpdate(Etapa_Response etapa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtapaCultivoCuadroUpdate", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    // As in the date update above, success returns etapa.CveCultivoCuadro: for
                    // example 17 for any Etapa of CultivoCuadro 17.
                    result = DbQuery.ExecuteNonQuery() > 0 ? etapa.CveCultivoCuadro : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int EtapaCultivoCuadroDelete(Etapa_Response etapa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtapaCultivoCuadroDelete", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    // A delete that affects a row returns CveCultivoCuadro from the Etapa_Response
                    // passed in; 0 otherwise.
                    result = DbQuery.ExecuteNonQuery() > 0 ? etapa.CveCultivoCuadro : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The same type serves as filter and row; an empty list returns on failure.
        /// </summary>
        public List<Etapa_Response> EtapaCultivoCuadrGet(Etapa_Response etapa)
        {
            List<Etapa_Response> result = new List<Etapa_Response>();
            try
            {
                DataCommand("PA_Agro_EtapaCultivoCuadroGet", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    result = QueryToList<Etapa_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the value QueryToIdentity reads for PA_Agro_EtapaBitacoraAdd, or 0 on failure.
        /// </summary>
        public int EtapasBitacoraAdd(EtapasBitacora etapa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtapaBitacoraAdd", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int EtapasBitacoraUpdate(EtapasBitacora etapa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtapaBitacoraUpdate", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    // Echoes CveEtapaBitacora from the argument after a changed row.
                    result = DbQuery.ExecuteNonQuery() > 0 ? etapa.CveEtapaBitacora : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int EtapasBitacoraDelete(EtapaBitacoraRequest etapa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtapaBitacoraDelete", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    // Deletes through an EtapaBitacoraRequest and returns its CveEtapaBitacora
                    // when a row is affected.
                    result = DbQuery.ExecuteNonQuery() > 0 ? etapa.CveEtapaBitacora : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows come back as EtapasBitacora, the type the Add and Update take, so a read row can be
        /// passed straight to them.
        /// </summary>
        public List<EtapasBitacora> EtapasBitacoraGet(EtapaBitacoraRequest etapa)
        {
            List<EtapasBitacora> result = new List<EtapasBitacora>();
            try
            {
                DataCommand("PA_Agro_EtapaBitacoraGet", CommandType.StoredProcedure);
                AddModel(etapa);
                if (StartConnection())
                {
                    result = QueryToList<EtapasBitacora>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// One type is both the filter and the row of PA_Agro_AsesorSupervisionGet; an empty list
        /// returns on failure.
        /// </summary>
        public List<Asesor_SupervisionRequest> GetAsesoresSupervision(Asesor_SupervisionRequest Supervision)
        {
            List<Asesor_SupervisionRequest> result = new List<Asesor_SupervisionRequest>();
            try
            {
                DataCommand("PA_Agro_AsesorSupervisionGet", CommandType.StoredProcedure);
                AddModel(Supervision);
                if (StartConnection())
                {
                    result = QueryToList<Asesor_SupervisionRequest>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Detail rows of PA_Agro_AsesorSupervisionDetalleGet, with the argument type as the row
        /// type.
        /// </summary>
        public List<Asesores_SupervisionDetalle_Response> GetAsesoresSupervisionDetalle(Asesores_SupervisionDetalle_Response Supervision)
        {
            List<Asesores_SupervisionDetalle_Response> result = new List<Asesores_SupervisionDetalle_Response>();
            try
            {
                DataCommand("PA_Agro_AsesorSupervisionDetalleGet", CommandType.StoredProcedure);
                AddModel(Supervision);
                if (StartConnection())
                {
                    result = QueryToList<Asesores_SupervisionDetalle_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are Siembra_Response, the type SiembraAdd and SiembraUpdate take, read through
        /// PA_Agro_AsesorSiembraGet.
        /// </summary>
        public List<Siembra_Response> Asesores_SiembraGet(Asesores_Siembra_Request Supervision)
        {
            List<Siembra_Response> result = new List<Siembra_Response>();
            try
            {
                DataCommand("PA_Agro_AsesorSiembraGet", CommandType.StoredProcedure);
                AddModel(Supervision);
                if (StartConnection())
                {
                    result = QueryToList<Siembra_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_AsesorSupervisionAdd, or 0.
        /// </summary>
        public int AddAsesoresSupervision(Asesor_SupervisionRequest Supervision)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_AsesorSupervisionAdd", CommandType.StoredProcedure);
                AddModel(Supervision);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int UpdateAsesoresSupervision(Asesor_SupervisionRequest Supervision)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_AsesorSupervisionUpdate", CommandType.StoredProcedure);
                AddModel(Supervision);
                if (StartConnection())
                {
                    // Supervision.CveSupervision comes back after PA_Agro_AsesorSupervisionUpdate
                    // changes a row.
                    result = DbQuery.ExecuteNonQuery() > 0 ? Supervision.CveSupervision : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Takes Asesores_SupervisionPsRequest, while the delete below takes
        /// Asesores_SupervisionDetalle_Response; 0 is the failure value.
        /// </summary>
        public int AddAsesoresSupervisionDetalle(Asesores_SupervisionPsRequest supervisor)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_AsesorSupervisionDetalleAdd", CommandType.StoredProcedure);
                AddModel(supervisor);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int DeleteAsesoresSupervisionDetalle(Asesores_SupervisionDetalle_Response supervisor)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_AsesorSupervisionDetalleDelete", CommandType.StoredProcedure);
                AddModel(supervisor);
                if (StartConnection())
                {
                    // Returns supervisor.CveSupervisionDetalle for a positive row count.
                    result = DbQuery.ExecuteNonQuery() > 0 ? supervisor.CveSupervisionDetalle : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns CultivoModel rows, the type CultivoGet also returns, from
        /// PA_Agro_AsesorSupervisionCultivoGet.
        /// </summary>
        public List<CultivoModel> GetAsesoresSupervisionCultivo(CultivoCuadro_Request cultivoCuadro_)
        {
            List<CultivoModel> result = new List<CultivoModel>();
            try
            {
                DataCommand("PA_Agro_AsesorSupervisionCultivoGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result = QueryToList<CultivoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Variedad rows as CultivosVariedad_ResponseModel; an empty list returns on failure.
        /// </summary>
        public List<CultivosVariedad_ResponseModel> GetAsesoresSupervisionCultivoVariedad(CultivoCuadro_Request cultivoCuadro_)
        {
            List<CultivosVariedad_ResponseModel> result = new List<CultivosVariedad_ResponseModel>();
            try
            {
                DataCommand("PA_Agro_AsesorSupervisionCultivoVariedadGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result = QueryToList<CultivosVariedad_ResponseModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The filter and the rows share PlagasEnfermedades_Response.
        /// </summary>
        public List<PlagasEnfermedades_Response> PlagasEnfermedadesGet(PlagasEnfermedades_Response plagasEnfermedades)
        {
            List<PlagasEnfermedades_Response> result = new List<PlagasEnfermedades_Response>();
            try
            {
                DataCommand("PA_Agro_PlagasEnfermedadesGet", CommandType.StoredProcedure);
                AddModel(plagasEnfermedades);
                if (StartConnection())
                {
                    result = QueryToList<PlagasEnfermedades_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the object QueryToObject builds from the reply of PA_Agro_PlagasEnfermedadesAdd,
        /// or null.
        /// </summary>
        public PlagasEnfermedades_Response PlagasEnfermedadesAdd(PlagasEnfermedades_Response plagasEnfermedades)
        {
            PlagasEnfermedades_Response result = null;
            try
            {
                DataCommand("PA_Agro_PlagasEnfermedadesAdd", CommandType.StoredProcedure);
                AddModel(plagasEnfermedades);
                if (StartConnection())
                {
                    result = QueryToObject<PlagasEnfermedades_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public PlagasEnfermedades_Response PlagasEnfermedadesUp(PlagasEnfermedades_Response plagasEnfermedades)
        {
            PlagasEnfermedades_Response result = null;
            try
            {
                DataCommand("PA_Agro_PlagasEnfermedadesUp", CommandType.StoredProcedure);
                AddModel(plagasEnfermedades);
                if (StartConnection())
                {
                    // Returns the same instance that was passed in, not a re-read row, when at
                    // least one row changed; null otherwise.
                    result = DbQuery.ExecuteNonQuery() > 0 ? plagasEnfermedades : null;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public PlagasEnfermedades_Response PlagasEnfermedadesRemove(PlagasEnfermedades_Response plagasEnfermedades)
        {
            PlagasEnfermedades_Response result = null;
            try
            {
                DataCommand("PA_Agro_PlagasEnfermedadesRemove", CommandType.StoredProcedure);
                AddModel(plagasEnfermedades);
                if (StartConnection())
                {
                    // As with the update, success hands back the caller's own object, and any
                    // other outcome gives null.
                    result = DbQuery.ExecuteNonQuery() > 0 ? plagasEnfermedades : null;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Detail rows of PA_Agro_ProyeccionSiembraDetalleGet; an empty list returns on failure.
        /// </summary>
        public List<ProyeccionSiembraDetalle_Response> ProyeccionDetalleSiembraGet(ProyeccionSiembraDetalle_Response proyeccionSiembra)
        {
            List<ProyeccionSiembraDetalle_Response> result = new List<ProyeccionSiembraDetalle_Response>();
            try
            {
                DataCommand("PA_Agro_ProyeccionSiembraDetalleGet", CommandType.StoredProcedure);
                AddModel(proyeccionSiembra);
                if (StartConnection())
                {
                    result = QueryToList<ProyeccionSiembraDetalle_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the QueryToIdentity value for the new detail, or 0.
        /// </summary>
        public int ProyeccionDetalleSiembraAdd(ProyeccionSiembraDetalle_Response proyeccionSiembra)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_ProyeccionSiembraDetalleAdd", CommandType.StoredProcedure);
                AddModel(proyeccionSiembra);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int ProyeccionDetalleSiembraUpdate(ProyeccionSiembraDetalle_Response proyeccionSiembra)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_ProyeccionSiembraDetalleUpdate", CommandType.StoredProcedure);
                AddModel(proyeccionSiembra);
                if (StartConnection())
                {
                    // CveProyeccionSiembraDetalle is echoed back for a changed row.
                    result = DbQuery.ExecuteNonQuery() > 0 ? proyeccionSiembra.CveProyeccionSiembraDetalle : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int ProyeccionSiembraDetalleDelete(int CveProyeccionSiembraDetalle, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_ProyeccionSiembraDetalleDelete", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveProyeccionSiembraDetalle", SqlDbType.Int) { Value = CveProyeccionSiembraDetalle });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    // Typed key and company, with the key returned on success: detail 8 of company
                    // 2 deleted gives 8.
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveProyeccionSiembraDetalle : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Adds through PA_Agro_SiembraAdd; 0 is the failure value.
        /// </summary>
        public int SiembraAdd(Siembra_Response siembra)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_SiembraAdd", CommandType.StoredProcedure);
                AddModel(siembra);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int SiembraUpdate(Siembra_Response siembra)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_SiembraUpdate", CommandType.StoredProcedure);
                AddModel(siembra);
                if (StartConnection())
                {
                    // Returns siembra.CveSiembra when the update changes a row.
                    result = DbQuery.ExecuteNonQuery() > 0 ? siembra.CveSiembra : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int SiembraDelete(Siembra_Request siembra)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_SiembraDelete", CommandType.StoredProcedure);
                AddModel(siembra);
                if (StartConnection())
                {
                    // The delete takes Siembra_Request and returns its CveSiembra when a row is
                    // affected.
                    result = DbQuery.ExecuteNonQuery() > 0 ? siembra.CveSiembra : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// An empty list returns on failure, as in the other Siembra queries.
        /// </summary>
        public List<Siembra_Response> SiembraGet(Siembra_Request siembra)
        {
            List<Siembra_Response> result = new List<Siembra_Response>();
            try
            {
                DataCommand("PA_Agro_SiembraGet", CommandType.StoredProcedure);
                AddModel(siembra);
                if (StartConnection())
                {
                    result = QueryToList<Siembra_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The TipoTrabajador writes return bools, not keys: true for a positive row count.
        /// </summary>
        public bool TipoTrabajadorAdd(TipoTrabajador_Reponse trabajador)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_TipoTrabajadorAdd", CommandType.StoredProcedure);
                AddModel(trabajador);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True only when PA_Agro_TipoTrabajadorUpdate reports a changed row.
        /// </summary>
        public bool TipoTrabajadorUpdate(TipoTrabajador_Reponse trabajador)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_TipoTrabajadorUpdate", CommandType.StoredProcedure);
                AddModel(trabajador);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The delete takes the response type as its argument, like the Add and Update.
        /// </summary>
        public bool TipoTrabajadorDelete(TipoTrabajador_Reponse trabajador)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_TipoTrabajadorDelete", CommandType.StoredProcedure);
                AddModel(trabajador);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Starts at null, unlike the Temporada and Campo queries, which start with an empty list.
        /// </summary>
        public List<TipoTrabajador_Reponse> TipoTrabajadorGet(TipoTrabajador_Request trabajador)
        {
            List<TipoTrabajador_Reponse> result = null;
            try
            {
                DataCommand("PA_Agro_TipoTrabajadorGet", CommandType.StoredProcedure);
                AddModel(trabajador);
                if (StartConnection())
                {
                    result = QueryToList<TipoTrabajador_Reponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// An empty list returns on failure.
        /// </summary>
        public List<Agro_Transporte_Response> TransporteGet(Agro_Transporte_Request transporte)
        {
            List<Agro_Transporte_Response> result = new List<Agro_Transporte_Response>();
            try
            {
                DataCommand("PA_Agro_TransporteGet", CommandType.StoredProcedure);
                AddModel(transporte);
                if (StartConnection())
                {
                    result = QueryToList<Agro_Transporte_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the QueryToIdentity value after PA_Agro_TransporteAdd, or 0.
        /// </summary>
        public int TransporteAdd(Agro_Transporte_Response transporte)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TransporteAdd", CommandType.StoredProcedure);
                AddModel(transporte);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int TransporteUpdate(Agro_Transporte_Response transporte)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TransporteUpdate", CommandType.StoredProcedure);
                AddModel(transporte);
                if (StartConnection())
                {
                    // Returns the raw row count instead of a key: 1 for one changed row, 0 for
                    // none, and -1 when the procedure sends no count. A failed call also gives 0.
                    result = DbQuery.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int TransporteDelete(Agro_Transporte_Request transporte)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TransporteDelete", CommandType.StoredProcedure);
                AddModel(transporte);
                if (StartConnection())
                {
                    // Also the raw count, so the caller sees whatever number of rows the procedure
                    // reports.
                    result = DbQuery.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True for a positive row count from PA_Agro_PreNominaConceptosDelete.
        /// </summary>
        public bool PreNominaConceptosDelete(Conceptos_Request conceptos)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_PreNominaConceptosDelete", CommandType.StoredProcedure);
                AddModel(conceptos);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Conceptos_Request filters and Conceptos_Response types the rows; null returns on
        /// failure.
        /// </summary>
        public List<Conceptos_Response> PreNominaConceptosGet(Conceptos_Request conceptos)
        {
            List<Conceptos_Response> result = null;
            try
            {
                DataCommand("PA_Agro_PreNominaConceptosGet", CommandType.StoredProcedure);
                AddModel(conceptos);
                if (StartConnection())
                {
                    result = QueryToList<Conceptos_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// A bool Add: no key comes back, only whether a row was written.
        /// </summary>
        public bool PreNominaConceptosAdd(Conceptos_Response conceptos)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_PreNominaConceptosAdd", CommandType.StoredProcedure);
                AddModel(conceptos);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True only when a row changed.
        /// </summary>
        public bool PreNominaConceptosUpdate(Conceptos_Response conceptos)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_PreNominaConceptosUpdate", CommandType.StoredProcedure);
                AddModel(conceptos);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// ResponseBitacoraPreNominaGet resolves through the using alias to the
        /// Agropecuaria.Request type, and CveEmpresa goes as a typed Int parameter.
        /// </summary>
        public List<ResponseBitacoraPreNominaGet> GetBitacoraConceptosPreNomina(int CveEmpresa)
        {
            List<ResponseBitacoraPreNominaGet> result = null;
            try
            {
                DataCommand("PA_Agro_BitacoraConceptosPreNominaGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = QueryToList<ResponseBitacoraPreNominaGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same row type and single company parameter as GetBitacoraConceptosPreNomina, read from
        /// PA_Agro_BitacoraValidacionNominaGet.
        /// </summary>
        public List<ResponseBitacoraPreNominaGet> GetBitacoraValidacionNomina(int CveEmpresa)
        {
            List<ResponseBitacoraPreNominaGet> result = null;
            try
            {
                DataCommand("PA_Agro_BitacoraValidacionNominaGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = QueryToList<ResponseBitacoraPreNominaGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Every Origen write takes Origen_Request and returns a bool.
        /// </summary>
        public bool OrigenDelete(Origen_Request origen)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_OrigenDelete", CommandType.StoredProcedure);
                AddModel(origen);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are Origen_Response; null returns on failure.
        /// </summary>
        public List<Origen_Response> OrigenGet(Origen_Request origen)
        {
            List<Origen_Response> result = null;
            try
            {
                DataCommand("PA_Agro_OrigenGet", CommandType.StoredProcedure);
                AddModel(origen);
                if (StartConnection())
                {
                    result = QueryToList<Origen_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True for a positive row count.
        /// </summary>
        public bool OrigenAdd(Origen_Request origen)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_OrigenAdd", CommandType.StoredProcedure);
                AddModel(origen);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Update counterpart of OrigenAdd; false covers both no change and a failed call.
        /// </summary>
        public bool OrigenUpdate(Origen_Request origen)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_OrigenUpdate", CommandType.StoredProcedure);
                AddModel(origen);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The filter and the rows share CultivosCuadrosNominaModel; null returns on failure.
        /// </summary>
        public List<CultivosCuadrosNominaModel> CultivosCuadrosNominaGet(CultivosCuadrosNominaModel cnom)
        {
            List<CultivosCuadrosNominaModel> result = null;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroNominaGet", CommandType.StoredProcedure);
                AddModel(cnom);
                if (StartConnection())
                {
                    result = QueryToList<CultivosCuadrosNominaModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// One procedure, PA_Agro_CultivoCuadroNominaSet, serves both add and update, and
        /// QueryToObject returns what it selects back.
        /// </summary>
        public CultivosCuadrosNominaModel CultivosCuadrosNominaAddUp(CultivosCuadrosNominaModel cnom)
        {
            CultivosCuadrosNominaModel result = null;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroNominaSet", CommandType.StoredProcedure);
                AddModel(cnom);
                if (StartConnection())
                {
                    result = QueryToObject<CultivosCuadrosNominaModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when the remove affects a row.
        /// </summary>
        public bool CultivosCuadrosNominaRemove(CultivosCuadrosNominaModel cnom)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroNominaRemove", CommandType.StoredProcedure);
                AddModel(cnom);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The Departamento writes return bools; this delete takes Departamento_Request.
        /// </summary>
        public bool DepartamentoDelete(Departamento_Request departamento)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_DepartamentoDelete", CommandType.StoredProcedure);
                AddModel(departamento);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Null when the connection does not start or an error is logged.
        /// </summary>
        public List<Departamento_Response> Departamentoget(Departamento_Request departamento)
        {
            List<Departamento_Response> result = null;
            try
            {
                DataCommand("PA_Agro_DepartamentoGet", CommandType.StoredProcedure);
                AddModel(departamento);
                if (StartConnection())
                {
                    result = QueryToList<Departamento_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True for a positive row count.
        /// </summary>
        public bool DepartamentoAdd(Departamento_Request departamento)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_DepartamentoAdd", CommandType.StoredProcedure);
                AddModel(departamento);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same shape as DepartamentoAdd, running PA_Agro_DepartamentoUpdate.
        /// </summary>
        public bool DepartamentoUpdate(Departamento_Request departamento)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_DepartamentoUpdate", CommandType.StoredProcedure);
                AddModel(departamento);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Typed key and company; returns a bool, while TipoSiembraAdd below returns an int.
        /// </summary>
        public bool TipoSiembraDelete(int CveTipoSiembra, int CveEmpresa)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_TipoSiembraDelete", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveTipoSiembra", SqlDbType.Int) { Value = CveTipoSiembra });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Null returns on failure.
        /// </summary>
        public List<TipoSiembra_Response> TipoSiembraGet(TipoSiembra_Request tipoSiembra_)
        {
            List<TipoSiembra_Response> result = null;
            try
            {
                DataCommand("PA_Agro_TipoSiembraGet", CommandType.StoredProcedure);
                AddModel(tipoSiembra_);
                if (StartConnection())
                {
                    result = QueryToList<TipoSiembra_Response>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the QueryToIdentity value after PA_Agro_TipoSiembraAdd, or 0.
        /// </summary>
        public int TipoSiembraAdd(TipoSiembra_Response tipoSiembra_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TipoSiembraAdd", CommandType.StoredProcedure);
                AddModel(tipoSiembra_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool TipoSiembraUp(TipoSiembra_Response tipoSiembra_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_TipoSiembraUp", CommandType.StoredProcedure);
                AddModel(tipoSiembra_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The filter and the rows share ConceptosPrenominaPartidaGetModel; null returns on
        /// failure.
        /// </summary>
        public List<ConceptosPrenominaPartidaGetModel> ConceptosPrenominaPartidaGet(ConceptosPrenominaPartidaGetModel OrdenProduccion_)
        {
            List<ConceptosPrenominaPartidaGetModel> result = null;
            try
            {
                DataCommand("PA_Agro_ConceptosPrenominaPartidaGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ConceptosPrenominaPartidaGetModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the QueryToIdentity value for PA_Agro_OrdenProduccionAdd, or 0 on failure.
        /// </summary>
        public int OrdenProduccionAdd(RequestOrdenProduccion OrdenProduccion_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionAdd", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Bool update: true for a positive row count.
        /// </summary>
        public bool OrdenProduccionUp(RequestOrdenProduccion OrdenProduccion_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionUp", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The OrdenProduccion queries that follow all take RequestOrdenProduccion and differ only
        /// in procedure and row type; each returns null on failure.
        /// </summary>
        public List<ResponseOrdenProduccion> OrdenProduccionGet(RequestOrdenProduccion OrdenProduccion_)
        {
            List<ResponseOrdenProduccion> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccion>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows typed ResponseOrdenProduccion_etapas from PA_Agro_OrdenProduccionEtapasGet.
        /// </summary>
        public List<ResponseOrdenProduccion_etapas> OrdenProduccion_EtapasGet(RequestOrdenProduccion OrdenProduccion_)
        {
            List<ResponseOrdenProduccion_etapas> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionEtapasGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccion_etapas>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows typed ResponseOrdenProduccion_ejecutivo from PA_Agro_OrdenProduccionEjecutivoGet.
        /// </summary>
        public List<ResponseOrdenProduccion_ejecutivo> OrdenProduccion_EjecutivoGet(RequestOrdenProduccion OrdenProduccion_)
        {
            List<ResponseOrdenProduccion_ejecutivo> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionEjecutivoGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccion_ejecutivo>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows of PA_Agro_OrdenProduccionSemillaRecibidasGet as ResponseOrdenProduccion_semilla.
        /// </summary>
        public List<ResponseOrdenProduccion_semilla> OrdenProduccion_SemillaRecibidasGet(RequestOrdenProduccion OrdenProduccion_)
        {
            List<ResponseOrdenProduccion_semilla> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionSemillaRecibidasGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccion_semilla>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows of PA_Agro_OrdenProduccionSiembraRealizadaGet as ResponseOrdenProduccion_siembra.
        /// </summary>
        public List<ResponseOrdenProduccion_siembra> OrdenProduccion_SiembraRealizadaGet(RequestOrdenProduccion OrdenProduccion_)
        {
            List<ResponseOrdenProduccion_siembra> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionSiembraRealizadaGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccion_siembra>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the same row type as OrdenProduccionGet, read from
        /// PA_Agro_OrdenProduccionFechaGet.
        /// </summary>
        public List<ResponseOrdenProduccion> OrdenProduccion_FechaGet(RequestOrdenProduccion OrdenProduccion_)
        {
            List<ResponseOrdenProduccion> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionFechaGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccion>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool OrdenProduccionDelete(RequestOrdenProduccion OrdenProduccion_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionDelete", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_OrdenProduccionBitacoraAdd, or 0.
        /// </summary>
        public int OrdenProduccionBitacoraAdd(RequestOrdenProduccionBitacora OrdenProduccionBitacora_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionBitacoraAdd", CommandType.StoredProcedure);
                AddModel(OrdenProduccionBitacora_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Null returns on failure.
        /// </summary>
        public List<ResponseOrdenProduccionBitacora> OrdenProduccionBitacoraGet(RequestOrdenProduccionBitacora OrdenProduccionBitacora_)
        {
            List<ResponseOrdenProduccionBitacora> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionBitacoraGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccionBitacora_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccionBitacora>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// NaveModel is both the filter and the row type for PA_Agro_NaveInjertoGet.
        /// </summary>
        public List<NaveModel> NaveInjertoGet(NaveModel NaveModel_)
        {
            List<NaveModel> result = null;
            try
            {
                DataCommand("PA_Agro_NaveInjertoGet", CommandType.StoredProcedure);
                AddModel(NaveModel_);
                if (StartConnection())
                {
                    result = QueryToList<NaveModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same types as NaveInjertoGet, read from PA_Agro_NaveSiembraGet.
        /// </summary>
        public List<NaveModel> NaveSiembraGet(NaveModel NaveModel_)
        {
            List<NaveModel> result = null;
            try
            {
                DataCommand("PA_Agro_NaveSiembraGet", CommandType.StoredProcedure);
                AddModel(NaveModel_);
                if (StartConnection())
                {
                    result = QueryToList<NaveModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// RequestProgramaSiembra filters and ResponseProgramaSiembra types the rows; the three
        /// queries that follow share these types.
        /// </summary>
        public List<ResponseProgramaSiembra> ProgramaSiembraGet(RequestProgramaSiembra programaSiembra_)
        {
            List<ResponseProgramaSiembra> result = null;
            try
            {
                DataCommand("PA_Agro_ProgramaSiembraGet", CommandType.StoredProcedure);
                AddModel(programaSiembra_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseProgramaSiembra>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Reads PA_Agro_ProgramaSiembraCharolasGet; null returns on failure.
        /// </summary>
        public List<ResponseProgramaSiembra> ProgramaSiembraCharolasGet(RequestProgramaSiembra programaSiembra_)
        {
            List<ResponseProgramaSiembra> result = null;
            try
            {
                DataCommand("PA_Agro_ProgramaSiembraCharolasGet", CommandType.StoredProcedure);
                AddModel(programaSiembra_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseProgramaSiembra>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The argument, though named siembraReal_, is the same RequestProgramaSiembra type.
        /// </summary>
        public List<ResponseProgramaSiembra> SiembraRealGet(RequestProgramaSiembra siembraReal_)
        {
            List<ResponseProgramaSiembra> result = null;
            try
            {
                DataCommand("PA_Agro_SiembraRealGet", CommandType.StoredProcedure);
                AddModel(siembraReal_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseProgramaSiembra>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Reads PA_Agro_SiembraRealCharolasGet into ResponseProgramaSiembra rows.
        /// </summary>
        public List<ResponseProgramaSiembra> SiembraRealCharolasGet(RequestProgramaSiembra siembraReal_)
        {
            List<ResponseProgramaSiembra> result = null;
            try
            {
                DataCommand("PA_Agro_SiembraRealCharolasGet", CommandType.StoredProcedure);
                AddModel(siembraReal_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseProgramaSiembra>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same request and row types as OrdenProduccionGet, read from
        /// PA_Agro_OrdenProduccionCharolasGet.
        /// </summary>
        public List<ResponseOrdenProduccion> OrdenProduccionCharolasGet(RequestOrdenProduccion OrdenProduccion_)
        {
            List<ResponseOrdenProduccion> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionCharolasGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccion>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// AgroConceptoModel is both the filter and the row type.
        /// </summary>
        public List<AgroConceptoModel> AgroConceptoVinculoGet(AgroConceptoModel requesconceptos)
        {
            List<AgroConceptoModel> result = null;
            try
            {
                DataCommand("PA_Agro_ConceptoVinculoGet", CommandType.StoredProcedure);
                AddModel(requesconceptos);
                if (StartConnection())
                {
                    result = QueryToList<AgroConceptoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The update returns rows, not a count: whatever the procedure selects after the change,
        /// or null.
        /// </summary>
        public List<AgroConceptoModel> AgroConceptoVinculoUp(AgroConceptoModel requesconceptos)
        {
            List<AgroConceptoModel> result = null;
            try
            {
                DataCommand("PA_Agro_ConceptoVinculoUp", CommandType.StoredProcedure);
                AddModel(requesconceptos);
                if (StartConnection())
                {
                    result = QueryToList<AgroConceptoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Remove also returns the procedure's result rows rather than a bool.
        /// </summary>
        public List<AgroConceptoModel> AgroConceptoVinculoRemove(AgroConceptoModel requesconceptos)
        {
            List<AgroConceptoModel> result = null;
            try
            {
                DataCommand("PA_Agro_ConceptoVinculoRemove", CommandType.StoredProcedure);
                AddModel(requesconceptos);
                if (StartConnection())
                {
                    result = QueryToList<AgroConceptoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// CostosIndirectosRequest goes in and CostosIndirectosResponse rows come out; null returns
        /// on failure.
        /// </summary>
        public List<CostosIndirectosResponse> CostosIndirectos(CostosIndirectosRequest request)
        {
            List<CostosIndirectosResponse> result = null;
            try
            {
                DataCommand("PA_Agro_CostosIndirectosGet", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<CostosIndirectosResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// One type, PozoRiegoResponse, serves as filter and as row.
        /// </summary>
        public List<PozoRiegoResponse> PozoRiegoGet(PozoRiegoResponse request)
        {
            List<PozoRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoGet", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozoRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The PozoRiego Add, Up and Remove all return the rows their procedure selects, through
        /// QueryToList, instead of a key or a bool.
        /// </summary>
        public List<PozoRiegoResponse> PozoRiegoAdd(PozoRiegoResponse request)
        {
            List<PozoRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoAdd", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozoRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Null on failure; otherwise the rows PA_Agro_PozoRiegoUp selects.
        /// </summary>
        public List<PozoRiegoResponse> PozoRiegoUp(PozoRiegoResponse request)
        {
            List<PozoRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoUp", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozoRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the rows PA_Agro_PozoRiegoRemove selects, or null.
        /// </summary>
        public List<PozoRiegoResponse> PozoRiegoRemove(PozoRiegoResponse request)
        {
            List<PozoRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoRemove", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozoRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// PozosRiegoControlRiegoResponse is both filter and row; the OP procedures here and the
        /// plain ones below share this type.
        /// </summary>
        public List<PozosRiegoControlRiegoResponse> PozosRiegoControlRiegoOPGET(PozosRiegoControlRiegoResponse request)
        {
            List<PozosRiegoControlRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoControlRiegoOPGet", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoControlRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the rows PA_Agro_PozoRiegoControlRiegoOPAdd selects, not an identity value.
        /// </summary>
        public List<PozosRiegoControlRiegoResponse> PozosRiegoControlRiegoOPAdd(PozosRiegoControlRiegoResponse request)
        {
            List<PozosRiegoControlRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoControlRiegoOPAdd", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoControlRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows after the OP update, or null on failure.
        /// </summary>
        public List<PozosRiegoControlRiegoResponse> PozosRiegoControlRiegoOPUp(PozosRiegoControlRiegoResponse request)
        {
            List<PozosRiegoControlRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoControlRiegoOPUp", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoControlRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows after the OP remove, or null on failure.
        /// </summary>
        public List<PozosRiegoControlRiegoResponse> PozosRiegoControlRiegoOPRemove(PozosRiegoControlRiegoResponse request)
        {
            List<PozosRiegoControlRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoControlRiegoOPRemove", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoControlRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same type as the OP query, read from PA_Agro_PozoRiegoControlRiegoGet.
        /// </summary>
        public List<PozosRiegoControlRiegoResponse> PozosRiegoControlRiegoGET(PozosRiegoControlRiegoResponse request)
        {
            List<PozosRiegoControlRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoControlRiegoGet", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoControlRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the rows PA_Agro_PozoRiegoControlRiegoAdd selects.
        /// </summary>
        public List<PozosRiegoControlRiegoResponse> PozosRiegoControlRiegoAdd(PozosRiegoControlRiegoResponse request)
        {
            List<PozosRiegoControlRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoControlRiegoAdd", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoControlRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows after the update, or null on failure.
        /// </summary>
        public List<PozosRiegoControlRiegoResponse> PozosRiegoControlRiegoUp(PozosRiegoControlRiegoResponse request)
        {
            List<PozosRiegoControlRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoControlRiegoUp", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoControlRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows after the remove, or null on failure.
        /// </summary>
        public List<PozosRiegoControlRiegoResponse> PozosRiegoControlRiegoRemove(PozosRiegoControlRiegoResponse request)
        {
            List<PozosRiegoControlRiegoResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoControlRiegoRemove", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoControlRiegoResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// PozosRiegoExtraccionResponse is filter and row for every Extraccion method.
        /// </summary>
        public List<PozosRiegoExtraccionResponse> PozosRiegoExtraccionGet(PozosRiegoExtraccionResponse request)
        {
            List<PozosRiegoExtraccionResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoExtraccionGet", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoExtraccionResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The Add returns rows selected by the procedure, like the other PozoRiego writes.
        /// </summary>
        public List<PozosRiegoExtraccionResponse> PozosRiegoExtraccionAdd(PozosRiegoExtraccionResponse request)
        {
            List<PozosRiegoExtraccionResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoExtraccionAdd", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoExtraccionResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows after PA_Agro_PozoRiegoExtraccionUp, or null.
        /// </summary>
        public List<PozosRiegoExtraccionResponse> PozosRiegoExtraccionUp(PozosRiegoExtraccionResponse request)
        {
            List<PozosRiegoExtraccionResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoExtraccionUp", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoExtraccionResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows after PA_Agro_PozoRiegoExtraccionRemove, or null.
        /// </summary>
        public List<PozosRiegoExtraccionResponse> PozosRiegoExtraccionRemove(PozosRiegoExtraccionResponse request)
        {
            List<PozosRiegoExtraccionResponse> result = null;
            try
            {
                DataCommand("PA_Agro_PozoRiegoExtraccionRemove", CommandType.StoredProcedure);
                AddModel(request);
                if (StartConnection())
                {
                    result = QueryToList<PozosRiegoExtraccionResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the QueryToIdentity value for the new detail, or 0 on failure.
        /// </summary>
        public int OrdenProduccionDetalleAdd(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionDetalleAdd", CommandType.StoredProcedure);
                AddModel(OrdenProduccionDetalle_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True for a positive row count.
        /// </summary>
        public bool OrdenProduccionDetalleUp(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionDetalleUp", CommandType.StoredProcedure);
                AddModel(OrdenProduccionDetalle_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// RequestOrdenProduccionDetalle filters, and ResponseOrdenProduccionDetalle types the rows
        /// of this query and of the next three.
        /// </summary>
        public List<ResponseOrdenProduccionDetalle> OrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            List<ResponseOrdenProduccionDetalle> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionDetalleGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccionDetalle_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccionDetalle>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when the delete affects a row.
        /// </summary>
        public bool OrdenProduccionDetalleDelete(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionDetalleDelete", CommandType.StoredProcedure);
                AddModel(OrdenProduccionDetalle_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Reads PA_Agro_OrdenProduccionDetalleVariedadGet; null returns on failure.
        /// </summary>
        public List<ResponseOrdenProduccionDetalle> VariedadOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            List<ResponseOrdenProduccionDetalle> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionDetalleVariedadGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccionDetalle_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccionDetalle>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Reads PA_Agro_OrdenProduccionDetalleCultivosGet into the detail row type.
        /// </summary>
        public List<ResponseOrdenProduccionDetalle> CultivosOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            List<ResponseOrdenProduccionDetalle> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionDetalleCultivosGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccionDetalle_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccionDetalle>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Reads PA_Agro_OrdenProduccionDetalleTiposSiembraGet into the detail row type.
        /// </summary>
        public List<ResponseOrdenProduccionDetalle> TiposSiembraOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            List<ResponseOrdenProduccionDetalle> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionDetalleTiposSiembraGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccionDetalle_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccionDetalle>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// RequestCantidadOP goes in, ResponseCantidadOP rows come out of PA_Agro_OPCantidadGet.
        /// </summary>
        public List<ResponseCantidadOP> OPCantidad(RequestCantidadOP OrdenProduccionDetalle_)
        {
            List<ResponseCantidadOP> result = null;
            try
            {
                DataCommand("PA_Agro_OPCantidadGet", CommandType.StoredProcedure);
                AddModel(OrdenProduccionDetalle_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseCantidadOP>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The SemillasRecibidas, DesarrolloAgronomico, Programa and OP groups below share one
        /// pattern: Add returns QueryToIdentity's value or 0, Up and Delete return the affected-row
        /// test, and Get returns null on failure.
        /// </summary>
        public int SemillasRecibidasAdd(RequestSemillasRecibidas SemillasRecibidas_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_SemillasRecibidasAdd", CommandType.StoredProcedure);
                AddModel(SemillasRecibidas_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True for a positive row count.
        /// </summary>
        public bool SemillasRecibidasUp(RequestSemillasRecibidas SemillasRecibidas_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_SemillasRecibidasUp", CommandType.StoredProcedure);
                AddModel(SemillasRecibidas_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseSemillasRecibidas.
        /// </summary>
        public List<ResponseSemillasRecibidas> SemillasRecibidasGet(RequestSemillasRecibidas SemillasRecibidas_)
        {
            List<ResponseSemillasRecibidas> result = null;
            try
            {
                DataCommand("PA_Agro_SemillasRecibidasGet", CommandType.StoredProcedure);
                AddModel(SemillasRecibidas_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseSemillasRecibidas>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool SemillasRecibidasDelete(RequestSemillasRecibidas SemillasRecibidas_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_SemillasRecibidasDelete", CommandType.StoredProcedure);
                AddModel(SemillasRecibidas_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value or 0.
        /// </summary>
        public int DesarrolloAgronomicoAdd(RequestDesarrolloAgronomico DesarrolloAgronomico_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_DesarrolloAgronomicoAdd", CommandType.StoredProcedure);
                AddModel(DesarrolloAgronomico_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool DesarrolloAgronomicoUp(RequestDesarrolloAgronomico DesarrolloAgronomico_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_DesarrolloAgronomicoUp", CommandType.StoredProcedure);
                AddModel(DesarrolloAgronomico_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseDesarrolloAgronomico; null on failure.
        /// </summary>
        public List<ResponseDesarrolloAgronomico> DesarrolloAgronomicoGet(RequestDesarrolloAgronomico DesarrolloAgronomico_)
        {
            List<ResponseDesarrolloAgronomico> result = null;
            try
            {
                DataCommand("PA_Agro_DesarrolloAgronomicoGet", CommandType.StoredProcedure);
                AddModel(DesarrolloAgronomico_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseDesarrolloAgronomico>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// False covers both no row and a failed call.
        /// </summary>
        public bool DesarrolloAgronomicoDelete(RequestDesarrolloAgronomico DesarrolloAgronomico_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_DesarrolloAgronomicoDelete", CommandType.StoredProcedure);
                AddModel(DesarrolloAgronomico_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_ProgramaAdd, or 0.
        /// </summary>
        public int ProgramaAdd(RequestPrograma Programa_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_ProgramaAdd", CommandType.StoredProcedure);
                AddModel(Programa_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool ProgramaUp(RequestPrograma Programa_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_ProgramaUp", CommandType.StoredProcedure);
                AddModel(Programa_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponsePrograma; null on failure.
        /// </summary>
        public List<ResponsePrograma> ProgramaGet(RequestPrograma Programa_)
        {
            List<ResponsePrograma> result = null;
            try
            {
                DataCommand("PA_Agro_ProgramaGet", CommandType.StoredProcedure);
                AddModel(Programa_);
                if (StartConnection())
                {
                    result = QueryToList<ResponsePrograma>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when the delete affects a row.
        /// </summary>
        public bool ProgramaDelete(RequestPrograma Programa_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_ProgramaDelete", CommandType.StoredProcedure);
                AddModel(Programa_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_SiembraOPAdd, or 0.
        /// </summary>
        public int SiembraOPAdd(RequestSiembraOP SiembraOP_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_SiembraOPAdd", CommandType.StoredProcedure);
                AddModel(SiembraOP_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool SiembraOPUp(RequestSiembraOP SiembraOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_SiembraOPUp", CommandType.StoredProcedure);
                AddModel(SiembraOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseSiembraOP; null on failure.
        /// </summary>
        public List<ResponseSiembraOP> SiembraOPGet(RequestSiembraOP SiembraOP_)
        {
            List<ResponseSiembraOP> result = null;
            try
            {
                DataCommand("PA_Agro_SiembraOPGet", CommandType.StoredProcedure);
                AddModel(SiembraOP_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseSiembraOP>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool SiembraOPDelete(RequestSiembraOP SiembraOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_SiembraOPDelete", CommandType.StoredProcedure);
                AddModel(SiembraOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_InjertoOPAdd, or 0.
        /// </summary>
        public int InjertoOPAdd(RequestInjertoOP InjertoOP_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_InjertoOPAdd", CommandType.StoredProcedure);
                AddModel(InjertoOP_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool InjertoOPUp(RequestInjertoOP InjertoOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_InjertoOPUp", CommandType.StoredProcedure);
                AddModel(InjertoOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseInjertoOP; null on failure.
        /// </summary>
        public List<ResponseInjertoOP> InjertoOPGet(RequestInjertoOP InjertoOP_)
        {
            List<ResponseInjertoOP> result = null;
            try
            {
                DataCommand("PA_Agro_InjertoOPGet", CommandType.StoredProcedure);
                AddModel(InjertoOP_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseInjertoOP>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool InjertoOPDelete(RequestInjertoOP InjertoOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_InjertoOPDelete", CommandType.StoredProcedure);
                AddModel(InjertoOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_EntregaOPAdd, or 0.
        /// </summary>
        public int EntregaOPAdd(RequestEntregaOP EntregaOP_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EntregaOPAdd", CommandType.StoredProcedure);
                AddModel(EntregaOP_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool EntregaOPUp(RequestEntregaOP EntregaOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_EntregaOPUp", CommandType.StoredProcedure);
                AddModel(EntregaOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseEntregaOP; null on failure.
        /// </summary>
        public List<ResponseEntregaOP> EntregaOPGet(RequestEntregaOP EntregaOP_)
        {
            List<ResponseEntregaOP> result = null;
            try
            {
                DataCommand("PA_Agro_EntregaOPGet", CommandType.StoredProcedure);
                AddModel(EntregaOP_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseEntregaOP>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool EntregaOPDelete(RequestEntregaOP EntregaOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_EntregaOPDelete", CommandType.StoredProcedure);
                AddModel(EntregaOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The EntregaDetalle group has no update: Add returns QueryToIdentity's value or 0.
        /// </summary>
        public int EntregaDetalleOPAdd(RequestEntregaDetalleOP EntregaDetalleOP_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EntregaDetalleOPAdd", CommandType.StoredProcedure);
                AddModel(EntregaDetalleOP_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseEntregaDetalleOP; null on failure.
        /// </summary>
        public List<ResponseEntregaDetalleOP> EntregaDetalleOPGet(RequestEntregaDetalleOP EntregaDetalleOP_)
        {
            List<ResponseEntregaDetalleOP> result = null;
            try
            {
                DataCommand("PA_Agro_EntregaDetalleOPGet", CommandType.StoredProcedure);
                AddModel(EntregaDetalleOP_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseEntregaDetalleOP>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool EntregaDetalleOPDelete(RequestEntregaDetalleOP EntregaDetalleOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_EntregaDetalleOPDelete", CommandType.StoredProcedure);
                AddModel(EntregaDetalleOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_FotoOPAdd, or 0.
        /// </summary>
        public int FotoOPAdd(RequestFotoOP FotoOP_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_FotoOPAdd", CommandType.StoredProcedure);
                AddModel(FotoOP_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool FotoOPUp(RequestFotoOP FotoOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_FotoOPUp", CommandType.StoredProcedure);
                AddModel(FotoOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseFotoOP; null on failure.
        /// </summary>
        public List<ResponseFotoOP> FotoOPGet(RequestFotoOP FotoOP_)
        {
            List<ResponseFotoOP> result = null;
            try
            {
                DataCommand("PA_Agro_FotoOPGet", CommandType.StoredProcedure);
                AddModel(FotoOP_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseFotoOP>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool FotoOPDelete(RequestFotoOP FotoOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_FotoOPDelete", CommandType.StoredProcedure);
                AddModel(FotoOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_PlagaOPAdd, or 0.
        /// </summary>
        public int PlagaOPAdd(RequestPlagaOP PlagaOP_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_PlagaOPAdd", CommandType.StoredProcedure);
                AddModel(PlagaOP_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool PlagaOPUp(RequestPlagaOP PlagaOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_PlagaOPUp", CommandType.StoredProcedure);
                AddModel(PlagaOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponsePlagaOP; null on failure.
        /// </summary>
        public List<ResponsePlagaOP> PlagaOPGet(RequestPlagaOP PlagaOP_)
        {
            List<ResponsePlagaOP> result = null;
            try
            {
                DataCommand("PA_Agro_PlagaOPGet", CommandType.StoredProcedure);
                AddModel(PlagaOP_);
                if (StartConnection())
                {
                    result = QueryToList<ResponsePlagaOP>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool PlagaOPDelete(RequestPlagaOP PlagaOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_PlagaOPDelete", CommandType.StoredProcedure);
                AddModel(PlagaOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_MermaOPAdd, or 0.
        /// </summary>
        public int MermaOPAdd(RequestMermaOP MermaOP_)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_MermaOPAdd", CommandType.StoredProcedure);
                AddModel(MermaOP_);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row changed.
        /// </summary>
        public bool MermaOPUp(RequestMermaOP MermaOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_MermaOPUp", CommandType.StoredProcedure);
                AddModel(MermaOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseMermaOP; null on failure.
        /// </summary>
        public List<ResponseMermaOP> MermaOPGet(RequestMermaOP MermaOP_)
        {
            List<ResponseMermaOP> result = null;
            try
            {
                DataCommand("PA_Agro_MermaOPGet", CommandType.StoredProcedure);
                AddModel(MermaOP_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseMermaOP>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when a row is affected.
        /// </summary>
        public bool MermaOPDelete(RequestMermaOP MermaOP_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_MermaOPDelete", CommandType.StoredProcedure);
                AddModel(MermaOP_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Acar_ChoferesGetRequest goes in and Acar_ChoferesGetResponse rows come out of
        /// PA_Agro_ChoferesGet; null on failure.
        /// </summary>
        public List<Acar_ChoferesGetResponse> GETChoferes(Acar_ChoferesGetRequest m)
        {
            List<Acar_ChoferesGetResponse> result = null;
            try
            {
                DataCommand("PA_Agro_ChoferesGet", CommandType.StoredProcedure);
                AddModel(m);
                if (StartConnection())
                {
                    result = QueryToList<Acar_ChoferesGetResponse>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// EmbarqueManifiestoRequest filters the EmbarqueTableroModel rows of
        /// PA_Agro_EmbarqueTableroGet.
        /// </summary>
        public List<EmbarqueTableroModel> GETEmbarqueTablero(EmbarqueManifiestoRequest reqobj)
        {
            List<EmbarqueTableroModel> result = null;
            try
            {
                DataCommand("PA_Agro_EmbarqueTableroGet", CommandType.StoredProcedure);
                AddModel(reqobj);
                if (StartConnection())
                {
                    result = QueryToList<EmbarqueTableroModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns QueryToIdentity's value after PA_Agro_TipoTarimaAdd, or 0.
        /// </summary>
        public int TipotarimaAdd(TipoTarimaModel tipotarima)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TipoTarimaAdd", CommandType.StoredProcedure);
                AddModel(tipotarima);
                if (StartConnection())
                {
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int TipotarimaUP(TipoTarimaModel tipotarima)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TipoTarimaUp", CommandType.StoredProcedure);
                AddModel(tipotarima);
                if (StartConnection())
                {
                    // Echoes tipotarima.CveTipoTarima for a changed row: type 3 updated returns 3,
                    // and no change returns 0.
                    result = DbQuery.ExecuteNonQuery() > 0 ? tipotarima.CveTipoTarima : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int TipotarimaRemove(TipoTarimaModel tipotarima)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TipoTarimaRemove", CommandType.StoredProcedure);
                AddModel(tipotarima);
                if (StartConnection())
                {
                    // The remove also returns the argument's CveTipoTarima on success rather than
                    // a bool.
                    result = DbQuery.ExecuteNonQuery() > 0 ? tipotarima.CveTipoTarima : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// CharolasModel is both the filter and the row type; null on failure.
        /// </summary>
        public List<CharolasModel> CharolasGet(CharolasModel charolas_)
        {
            List<CharolasModel> result = null;
            try
            {
                DataCommand("PA_Agro_CharolasGet", CommandType.StoredProcedure);
                AddModel(charolas_);
                if (StartConnection())
                {
                    result = QueryToList<CharolasModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when PA_Agro_CharolasUp changes a row.
        /// </summary>
        public bool CharolasUp(CharolasModel charolas_)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_CharolasUp", CommandType.StoredProcedure);
                AddModel(charolas_);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The next five queries take RequestOrdenProduccion and differ in procedure and row type;
        /// each returns null on failure.
        /// </summary>
        public List<ResponseOrdenProduccion> Ordenes_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_)
        {
            List<ResponseOrdenProduccion> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionOrdenesGet", CommandType.StoredProcedure);
                AddModel(ordenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccion>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are ResponseClientes, read from PA_Agro_OrdenProduccionClientesGet.
        /// </summary>
        public List<ResponseClientes> Clientes_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_)
        {
            List<ResponseClientes> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionClientesGet", CommandType.StoredProcedure);
                AddModel(ordenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseClientes>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are CultivoModel, the same type CultivoGet returns.
        /// </summary>
        public List<CultivoModel> Cultivo_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_)
        {
            List<CultivoModel> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionCultivoGet", CommandType.StoredProcedure);
                AddModel(ordenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<CultivoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows use the detail type ResponseOrdenProduccionDetalle, although the request is the
        /// header type.
        /// </summary>
        public List<ResponseOrdenProduccionDetalle> Variedad_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_)
        {
            List<ResponseOrdenProduccionDetalle> result = null;
            try
            {
                DataCommand("PA_Agro_OrdenProduccionVariedadGet", CommandType.StoredProcedure);
                AddModel(ordenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<ResponseOrdenProduccionDetalle>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Rows are NaveModel, as in NaveSiembraGet, read from PA_Agro_MapaSiembraGet.
        /// </summary>
        public List<NaveModel> MapaSiembraGet(RequestOrdenProduccion ordenProduccion_)
        {
            List<NaveModel> result = null;
            try
            {
                DataCommand("PA_Agro_MapaSiembraGet", CommandType.StoredProcedure);
                AddModel(ordenProduccion_);
                if (StartConnection())
                {
                    result = QueryToList<NaveModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// CultivoTemporadaPermisoModel is the filter, the row type and the argument of every write
        /// of this group.
        /// </summary>
        public List<CultivoTemporadaPermisoModel> cultivoTemporadaPermisoGet(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso)
        {
            List<CultivoTemporadaPermisoModel> result = null;
            try
            {
                DataCommand("PA_Agro_CultivoTemporadaPermisoGet", CommandType.StoredProcedure);
                AddModel(reqcultivoTemporadaPermiso);
                if (StartConnection())
                {
                    result = QueryToList<CultivoTemporadaPermisoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Returns the object QueryToObject builds from the Add's reply, or null.
        /// </summary>
        public CultivoTemporadaPermisoModel cultivoTemporadaPermisoAdd(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso)
        {
            CultivoTemporadaPermisoModel result = null;
            try
            {
                DataCommand("PA_Agro_CultivoTemporadaPermisoAdd", CommandType.StoredProcedure);
                AddModel(reqcultivoTemporadaPermiso);
                if (StartConnection())
                {
                    result = QueryToObject<CultivoTemporadaPermisoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CultivoTemporadaPermisoModel cultivoTemporadaPermisoUp(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso)
        {
            CultivoTemporadaPermisoModel result = null;
            try
            {
                DataCommand("PA_Agro_CultivoTemporadaPermisoUp", CommandType.StoredProcedure);
                AddModel(reqcultivoTemporadaPermiso);
                if (StartConnection())
                {
                    // On a changed row the caller's own object comes back unchanged; otherwise the
                    // result is null.
                    result = DbQuery.ExecuteNonQuery() > 0 ? reqcultivoTemporadaPermiso : null;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// True when the remove affects a row.
        /// </summary>
        public bool cultivoTemporadaPermisoRemove(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_CultivoTemporadaPermisoRemove", CommandType.StoredProcedure);
                AddModel(reqcultivoTemporadaPermiso);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// RequestCotizacion filters the ResponseCotizacion rows of PA_Agro_CotizacionesGet; null
        /// on failure.
        /// </summary>
        public List<ResponseCotizacion> CotizacionesGet(RequestCotizacion cotizacion)
        {
            List<ResponseCotizacion> result = null;
            try
            {
                DataCommand("PA_Agro_CotizacionesGet", CommandType.StoredProcedure);
                AddModel(cotizacion);
                if (StartConnection())
                {
                    result = QueryToList<ResponseCotizacion>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// RequestActividadTipo goes in and ResponseActividadTipo rows come out of
        /// PA_Agro_ActividadTipoGet; null returns when the connection does not start or an
        /// exception is logged.
        /// </summary>
        public List<ResponseActividadTipo> ActividadTipoGet(RequestActividadTipo actividadTipo)
        {
            List<ResponseActividadTipo> result = null;
            try
            {
                DataCommand("PA_Agro_ActividadTipoGet", CommandType.StoredProcedure);
                AddModel(actividadTipo);
                if (StartConnection())
                {
                    result = QueryToList<ResponseActividadTipo>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }
    }
}
