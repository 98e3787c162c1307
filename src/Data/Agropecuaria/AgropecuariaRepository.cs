/*
 * Binds agricultural records (sub-projects, activities, attendance, cycles, plots, packing,
 * pallets, shipments, containers, labels, sizes) to SQL Server stored procedures, one procedure
 * per public method. Every method runs the same steps in the same order: DataCommand names the
 * procedure, then parameters are bound to the inherited DbQuery, then StartConnection opens the
 * link, then the rows are read or the command is executed, and CloseConnection runs last.
 * Parameters come either from a model through AddModel or from SqlParameters built by hand for the
 * delete calls that take plain keys. Exceptions are caught and passed to SaveError, so a caller
 * sees a default result and not a throw. Results come in four shapes: a list, a whole row, an
 * identity or echoed key, or a bool.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Agropecuaria.Embarques;
using DalleTo.SIGAPI.Models.Agropecuaria.Request;
using DalleTo.SIGAPI.Models.Agropecuaria.Response;
using DalleTo.SIGAPI.Models.Generales;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.RH.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ActividadModel = DalleTo.SIGAPI.Models.Agropecuaria.Response.ActividadModel;

namespace DalleTo.SIGAPI.Data.Agropecuaria
{
    /// <summary>
    /// Procedures PA_Agro_&lt;Entity&gt;&lt;Verb&gt;. Lists are null on failure, except those the service
    /// projects into a QueryResultModel, which start empty; writes answer the new key (Add), the key
    /// or the model echoed when a row changed (Up, Remove), or false/0/null when nothing changed.
    /// </summary>
    public partial class AgropecuariaRepository : BaseDBConnection
    {
        /// <summary>
        /// Only passes the connection string and ModuleError.Default to the base class. All
        /// connection and command state lives there, and the methods below reach it through
        /// DbQuery.
        /// </summary>
        public AgropecuariaRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }

        /// <summary>
        /// AddParameters without @Id: the models' read-only Id only mirrors their key and is no procedure argument.
        /// </summary>
        private void AddModel(object model)
        {
            // Binding must come after DataCommand in each caller, because it adds to
            // DbQuery.Parameters, which DataCommand has just set up for the named procedure.
            AddParameters(model);
            // Removing a parameter by name from a parameter collection throws when that name is
            // absent, so this check lets models with no Id property pass through unchanged.
            if (DbQuery.Parameters.Contains("@Id"))
            {
                DbQuery.Parameters.RemoveAt("@Id");
            }
        }

        /// <summary>
        /// Wraps the list in a ResponseModel, so callers test IsSuccess instead of checking for
        /// null. Each property AddModel binds from requestSub must be a parameter the procedure
        /// declares, or SQL Server rejects the call.
        /// </summary>
        public ResponseModel<List<GetMovtosinventarioResponse>> GetMovtosinventario(GetMovtosinventarioRequest requestSub)
        {
            ResponseModel<List<GetMovtosinventarioResponse>> result = new ResponseModel<List<GetMovtosinventarioResponse>>();
            try
            {
                DataCommand("PA_Agro_MovtosInventarioGet", CommandType.StoredProcedure);
                AddModel(requestSub);
                // When StartConnection returns false, no query runs and Result keeps whatever
                // ResponseModel starts with, so IsSuccess on the next step follows that value.
                if (StartConnection())
                {
                    result.Result = QueryToList<GetMovtosinventarioResponse>();
                }
                // This is set inside the try, so an exception from the query skips it and leaves
                // IsSuccess at the ResponseModel's initial value.
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                // The exception is handed off and not rethrown. The caller learns of the failure
                // only through the unset or default result.
                SaveError(ex);
            }
            // This sits after the try/catch so it runs both after success and after a caught
            // exception, closing whatever StartConnection opened.
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Starts at null, so the caller gets null when the connection does not open or an
        /// exception is caught before the list is assigned.
        /// </summary>
        public List<ResponseSubProyectoUsuario> SubProyectosGet(RequestSubProyectoUsuario requestSub)
        {
            List<ResponseSubProyectoUsuario> result = null;
            try
            {
                DataCommand("PA_Agro_SubProyectoGet", CommandType.StoredProcedure);
                AddModel(requestSub);
                if (StartConnection())
                {
                    result = QueryToList<ResponseSubProyectoUsuario>();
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
        /// Starts as an empty list. A failure before the query returns that empty list, but on
        /// success the assignment below replaces it with whatever QueryToList gives back.
        /// </summary>
        public List<Proyecto_Response> ProyectosGet(Proyecto_Request proyecto)
        {
            List<Proyecto_Response> result = new List<Proyecto_Response>();
            try
            {
                DataCommand("PA_Agro_ProyectoGet", CommandType.StoredProcedure);
                AddModel(proyecto);
                if (StartConnection())
                {
                    result = QueryToList<Proyecto_Response>();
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
        /// Returns the key the procedure reports for the new row through QueryToIdentity. It
        /// returns 0 when the connection does not open or an exception is caught.
        /// </summary>
        public int AddSubProyecto(SubProyecto_Response subproyecto)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_SubProyectoAdd", CommandType.StoredProcedure);
                AddModel(subproyecto);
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

        public int UpdateSubProyecto(SubProyecto_Response subproyecto)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_SubProyectoUp", CommandType.StoredProcedure);
                AddModel(subproyecto);
                if (StartConnection())
                {
                    // ExecuteNonQuery gives the affected-row count. One or more rows returns the
                    // model's own key (CveSubProyecto 17 with 1 row gives 17), and 0 rows gives 0.
                    // A procedure running with SET NOCOUNT ON reports -1, which this also reads as
                    // no change.
                    result = DbQuery.ExecuteNonQuery() > 0 ? subproyecto.CveSubProyecto : 0;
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
        /// Same contract as UpdateSubProyecto: the whole model is bound, and the key is echoed only
        /// when the procedure reports an affected row.
        /// </summary>
        public int deleteSubProyecto(SubProyecto_Response subproyecto)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_SubProyectoRemove", CommandType.StoredProcedure);
                AddModel(subproyecto);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? subproyecto.CveSubProyecto : 0;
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
        /// Filters with the ActividadGET model and maps each row into the aliased ActividadModel.
        /// The result is null when the connection does not open or the query throws.
        /// </summary>
        public List<ActividadModel> ActividadesGet(ActividadGET act)
        {
            List<ActividadModel> result = null;
            try
            {
                DataCommand("PA_Agro_ActividadGet", CommandType.StoredProcedure);
                AddModel(act);
                if (StartConnection())
                {
                    result = QueryToList<ActividadModel>();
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
        /// Unlike the int-returning Add methods, this reads one whole row back through
        /// QueryToObject, so the caller gets the stored activity rather than just a key.
        /// </summary>
        public ActividadModel ActividadesAdd(ActividadModel act)
        {
            ActividadModel result = null;
            try
            {
                DataCommand("PA_Agro_ActividadAdd", CommandType.StoredProcedure);
                AddModel(act);
                if (StartConnection())
                {
                    result = QueryToObject<ActividadModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public ActividadModel ActividadesUp(ActividadModel act)
        {
            ActividadModel result = null;
            try
            {
                DataCommand("PA_Agro_ActividadUp", CommandType.StoredProcedure);
                AddModel(act);
                if (StartConnection())
                {
                    // Returns the same instance that was passed in, not a re-read row. Columns the
                    // procedure sets on its own are not reflected in it.
                    result = DbQuery.ExecuteNonQuery() > 0 ? act : null;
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
        /// Takes its own ActividadRemove model, so only that type's properties are bound. It
        /// returns true when at least one row was affected.
        /// </summary>
        public bool ActividadesRemove(ActividadRemove act)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_ActividadRemove", CommandType.StoredProcedure);
                AddModel(act);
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
        /// Same null-on-failure list contract as ActividadesGet, filtered by the AsistenciaGET
        /// model.
        /// </summary>
        public List<AsistenciaModel> AsistenciasGet(AsistenciaGET asis)
        {
            List<AsistenciaModel> result = null;
            try
            {
                DataCommand("PA_Agro_AsistenciaGet", CommandType.StoredProcedure);
                AddModel(asis);
                if (StartConnection())
                {
                    result = QueryToList<AsistenciaModel>();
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
        /// Returns the row produced by the procedure, read with QueryToObject. It is null if
        /// nothing came back or an exception was caught.
        /// </summary>
        public AsistenciaModel AsistenciasAdd(AsistenciaModel asis)
        {
            AsistenciaModel result = null;
            try
            {
                DataCommand("PA_Agro_AsistenciaAdd", CommandType.StoredProcedure);
                AddModel(asis);
                if (StartConnection())
                {
                    result = QueryToObject<AsistenciaModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public AsistenciaModel AsistenciasUp(AsistenciaModel asis)
        {
            AsistenciaModel result = null;
            try
            {
                DataCommand("PA_Agro_AsistenciaUp", CommandType.StoredProcedure);
                AddModel(asis);
                if (StartConnection())
                {
                    // Echoes the input model when any row changed, otherwise null. Null therefore
                    // covers both a record that matched nothing and a caught failure.
                    result = DbQuery.ExecuteNonQuery() > 0 ? asis : null;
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
        /// Bound from AsistenciaRemove. The result is false both when no row matched and when an
        /// exception was caught.
        /// </summary>
        public bool AsistenciasRemove(AsistenciaRemove asis)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_AsistenciaRemove", CommandType.StoredProcedure);
                AddModel(asis);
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
        /// The same model type serves as both filter and row type, so every property AddModel binds
        /// from cultivoCuadro_ becomes a procedure argument.
        /// </summary>
        public ResponseModel<List<CultivoCuadroEmpaqueModel>> CultivoCuadroEmpaqueGET(CultivoCuadroEmpaqueModel cultivoCuadro_)
        {
            ResponseModel<List<CultivoCuadroEmpaqueModel>> result = new ResponseModel<List<CultivoCuadroEmpaqueModel>>();
            try
            {
                DataCommand("PA_Agro_CultivoCuadroEmpaqueGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result.Result = QueryToList<CultivoCuadroEmpaqueModel>();
                }
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// IsSuccess is true only when QueryToObject produced a row, so a procedure that inserts
        /// but returns no result set reports failure.
        /// </summary>
        public ResponseModel<CultivoCuadroEmpaqueModel> CultivoCuadroEmpaqueAdd(CultivoCuadroEmpaqueModel cultivoCuadro_)
        {
            ResponseModel<CultivoCuadroEmpaqueModel> result = new ResponseModel<CultivoCuadroEmpaqueModel>();
            try
            {
                DataCommand("PA_Agro_CultivoCuadroEmpaqueAdd", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result.Result = QueryToObject<CultivoCuadroEmpaqueModel>();
                }
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Shares its request type with CultivoCuadroCosechaGET. The two differ only in the
        /// procedure called and the row type mapped.
        /// </summary>
        public ResponseModel<List<CultivoCuadroEmpaqueGETResponse>> CultivoCuadroEmpaqueTableroGET(CultivoCuadroCosechaGETRequest cultivoCuadro_)
        {
            ResponseModel<List<CultivoCuadroEmpaqueGETResponse>> result = new ResponseModel<List<CultivoCuadroEmpaqueGETResponse>>();
            try
            {
                DataCommand("PA_Agro_CultivoCuadroEmpaqueTableroGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result.Result = QueryToList<CultivoCuadroEmpaqueGETResponse>();
                }
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// A result list with zero rows is non-null, so IsSuccess is true for an empty harvest
        /// list. Only a missing list marks failure.
        /// </summary>
        public ResponseModel<List<CultivoCuadroCosechaGETResponse>> CultivoCuadroCosechaGET(CultivoCuadroCosechaGETRequest cultivoCuadro_)
        {
            ResponseModel<List<CultivoCuadroCosechaGETResponse>> result = new ResponseModel<List<CultivoCuadroCosechaGETResponse>>();
            try
            {
                DataCommand("PA_Agro_CultivoCuadroCosechaGet", CommandType.StoredProcedure);
                AddModel(cultivoCuadro_);
                if (StartConnection())
                {
                    result.Result = QueryToList<CultivoCuadroCosechaGETResponse>();
                }
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Bound from the full SupervisionesModel. The dashboard procedure must accept every
        /// parameter AddModel produces from it, not only the ones it filters on.
        /// </summary>
        public ResponseModel<List<SupervisionesTableroModel>> supervisionesTableroGet(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<List<SupervisionesTableroModel>> result = new ResponseModel<List<SupervisionesTableroModel>>();
            try
            {
                DataCommand("PA_Agro_SupervisionesTableroGet", CommandType.StoredProcedure);
                AddModel(reqsupervisiones);
                if (StartConnection())
                {
                    result.Result = QueryToList<SupervisionesTableroModel>();
                }
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Updates only the status through its own procedure, yet still binds the full
        /// SupervisionesModel.
        /// </summary>
        public ResponseModel<bool> supervisionesEstatusUp(SupervisionesModel supervision)
        {
            ResponseModel<bool> result = new ResponseModel<bool>();
            try
            {
                DataCommand("PA_Agro_SupervisionesEstatusUp", CommandType.StoredProcedure);
                AddModel(supervision);
                if (StartConnection())
                {
                    result.Result = DbQuery.ExecuteNonQuery() > 0;
                }
                // IsSuccess copies the affected-rows test. Zero rows gives IsSuccess false even
                // though no exception occurred and nothing was logged.
                result.IsSuccess = result.Result;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Same request model as the dashboard read, but it maps rows back into SupervisionesModel
        /// itself.
        /// </summary>
        public ResponseModel<List<SupervisionesModel>> supervisionesGet(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<List<SupervisionesModel>> result = new ResponseModel<List<SupervisionesModel>>();
            try
            {
                DataCommand("PA_Agro_SupervisionesGet", CommandType.StoredProcedure);
                AddModel(reqsupervisiones);
                if (StartConnection())
                {
                    result.Result = QueryToList<SupervisionesModel>();
                }
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Success means the insert procedure returned a row that QueryToObject could map, not
        /// merely that the insert ran.
        /// </summary>
        public ResponseModel<SupervisionesModel> supervisionesAdd(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<SupervisionesModel> result = new ResponseModel<SupervisionesModel>();
            try
            {
                DataCommand("PA_Agro_SupervisionesAdd", CommandType.StoredProcedure);
                AddModel(reqsupervisiones);
                if (StartConnection())
                {
                    result.Result = QueryToObject<SupervisionesModel>();
                }
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public ResponseModel<SupervisionesModel> supervisionesUp(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<SupervisionesModel> result = new ResponseModel<SupervisionesModel>();
            try
            {
                DataCommand("PA_Agro_SupervisionesUp", CommandType.StoredProcedure);
                AddModel(reqsupervisiones);
                if (StartConnection())
                {
                    // The echoed model is the caller's instance. IsSuccess on the next step is
                    // derived from it being non-null, so 0 affected rows gives Result null and
                    // IsSuccess false.
                    result.Result = DbQuery.ExecuteNonQuery() > 0 ? reqsupervisiones : null;
                }
                result.IsSuccess = result.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Result and IsSuccess both carry the affected-rows test, so they are equal whenever no
        /// exception interrupts.
        /// </summary>
        public ResponseModel<bool> supervisionesRemove(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<bool> result = new ResponseModel<bool>();
            try
            {
                DataCommand("PA_Agro_SupervisionesRemove", CommandType.StoredProcedure);
                AddModel(reqsupervisiones);
                if (StartConnection())
                {
                    result.Result = DbQuery.ExecuteNonQuery() > 0;
                }
                result.IsSuccess = result.Result;
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Filters with CicloGET. The result is null when the connection does not open or the query
        /// throws.
        /// </summary>
        public List<CicloModel> CicloGet(CicloGET ciclo)
        {
            List<CicloModel> result = null;
            try
            {
                DataCommand("PA_Agro_CicloGet", CommandType.StoredProcedure);
                AddModel(ciclo);
                if (StartConnection())
                {
                    result = QueryToList<CicloModel>();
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
        /// Returns the inserted cycle as the procedure's result row, or null when nothing comes
        /// back or an exception is caught.
        /// </summary>
        public CicloModel CicloAdd(CicloModel ciclo)
        {
            CicloModel result = null;
            try
            {
                DataCommand("PA_Agro_CicloAdd", CommandType.StoredProcedure);
                AddModel(ciclo);
                if (StartConnection())
                {
                    result = QueryToObject<CicloModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CicloModel CicloUp(CicloModel ciclo)
        {
            CicloModel result = null;
            try
            {
                DataCommand("PA_Agro_CicloUp", CommandType.StoredProcedure);
                AddModel(ciclo);
                if (StartConnection())
                {
                    // Returns the caller's own CicloModel when any row changed. Computed columns
                    // are not refreshed.
                    result = DbQuery.ExecuteNonQuery() > 0 ? ciclo : null;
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
        /// Uses the separate CicloRemove model for binding and reports only whether a row was
        /// affected.
        /// </summary>
        public bool CicloRemove(CicloRemove ciclo)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_CicloRemove", CommandType.StoredProcedure);
                AddModel(ciclo);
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
        /// Starts empty, so a connection that does not open yields an empty list rather than null.
        /// </summary>
        public List<CuadroModel> CuadroGet(CuadroGET cuadro)
        {
            List<CuadroModel> result = new List<CuadroModel>();
            try
            {
                DataCommand("PA_Agro_CuadroGet", CommandType.StoredProcedure);
                AddModel(cuadro);
                if (StartConnection())
                {
                    result = QueryToList<CuadroModel>();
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
        /// Uses the response type as its filter, so all of that model's properties are bound as
        /// arguments for the history read.
        /// </summary>
        public List<CuadrosHistorial_Response> CuadrosHistorialGet(CuadrosHistorial_Response cuadro)
        {
            List<CuadrosHistorial_Response> result = new List<CuadrosHistorial_Response>();
            try
            {
                DataCommand("PA_Agro_CuadroHistorialGet", CommandType.StoredProcedure);
                AddModel(cuadro);
                if (StartConnection())
                {
                    result = QueryToList<CuadrosHistorial_Response>();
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
        /// Same empty-list start as CuadroGet, with a dedicated request type as the filter.
        /// </summary>
        public List<CuadroEquipamiento_Response> CuadroEquipamientoGet(CuadroEquipamiento_Request cuadro)
        {
            List<CuadroEquipamiento_Response> result = new List<CuadroEquipamiento_Response>();
            try
            {
                DataCommand("PA_Agro_CuadroEquipamientoGet", CommandType.StoredProcedure);
                AddModel(cuadro);
                if (StartConnection())
                {
                    result = QueryToList<CuadroEquipamiento_Response>();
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
        /// Returns the new plot's key from QueryToIdentity, or 0 on no connection or a caught
        /// exception.
        /// </summary>
        public int CuadroAdd(CuadroModel cuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CuadroAdd", CommandType.StoredProcedure);
                AddModel(cuadro);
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

        public int CuadroUp(CuadroModel cuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CuadroUp", CommandType.StoredProcedure);
                AddModel(cuadro);
                if (StartConnection())
                {
                    // Echoes cveCuadro (note the lower-case property) when a row changed. For
                    // example, cveCuadro 8 with 1 row affected returns 8, and 0 rows returns 0.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cuadro.cveCuadro : 0;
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
        /// Never null: the service reads Result before any check.
        /// </summary>
        public ResponseModel<int> CuadroRemove(int CveCuadro, int CveEmpresa)
        {
            ResponseModel<int> result = new ResponseModel<int>();
            try
            {
                DataCommand("PA_Agro_CuadroRemove", CommandType.StoredProcedure);
                // Both keys are bound by hand with an explicit SqlDbType.Int instead of through
                // AddModel, so the procedure receives exactly these two arguments.
                DbQuery.Parameters.Add(new SqlParameter("@CveCuadro", SqlDbType.Int) { Value = CveCuadro });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    // Result carries the removed key or 0. For example, CveCuadro 42 with a row
                    // removed gives Result 42. On a caught exception Result stays at the
                    // ResponseModel default.
                    result.Result = DbQuery.ExecuteNonQuery() > 0 ? CveCuadro : 0;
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
        /// Inserts a history row from the response-shaped model and returns its identity, or 0 on
        /// any failure path.
        /// </summary>
        public int CuadroHistorialAdd(CuadrosHistorial_Response cuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CuadroHistorialAdd", CommandType.StoredProcedure);
                AddModel(cuadro);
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
        /// Same identity contract as CuadroHistorialAdd, for the equipment rows attached to a plot.
        /// </summary>
        public int CuadroEquipamientoAdd(CuadroEquipamiento_Response cuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CuadroEquipamientoAdd", CommandType.StoredProcedure);
                AddModel(cuadro);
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

        public int CuadroHistorialUpdate(CuadrosHistorial_Response cuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CuadroHistorialUpdate", CommandType.StoredProcedure);
                AddModel(cuadro);
                if (StartConnection())
                {
                    // The key echoed on success is CveCuadroHistorial, taken from the caller's
                    // model, not from the database.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cuadro.CveCuadroHistorial : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public int CuadroEquipamientoUpdate(CuadroEquipamiento_Response cuadro)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CuadroEquipamientoUpdate", CommandType.StoredProcedure);
                AddModel(cuadro);
                if (StartConnection())
                {
                    // Echoes CveCuadroEquipamiento when the update touched a row. Otherwise the
                    // result is 0.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cuadro.CveCuadroEquipamiento : 0;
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
        /// Deletes by key and company, with both bound as explicit Int parameters. It returns the
        /// given key when a row was affected.
        /// </summary>
        public int CuadroHistorialDelete(int CveCuadroHistorial, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CuadroHistorialDelete", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveCuadroHistorial", SqlDbType.Int) { Value = CveCuadroHistorial });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveCuadroHistorial : 0;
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
        /// Same explicit two-parameter delete pattern as CuadroHistorialDelete, keyed by
        /// CveCuadroEquipamiento.
        /// </summary>
        public int CuadroEquipamientoDelete(int CveCuadroEquipamiento, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CuadroEquipamientoDelete", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveCuadroEquipamiento", SqlDbType.Int) { Value = CveCuadroEquipamiento });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveCuadroEquipamiento : 0;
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
        /// Deletes one cultivation-plot detail row by key and company. It returns that key when a
        /// row was affected, otherwise 0.
        /// </summary>
        public int CultivoCuadroDetalleDelete(int CveCultivoCuadroDetalle, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_CultivoCuadroDetalleDelete", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveCultivoCuadroDetalle", SqlDbType.Int) { Value = CveCultivoCuadroDetalle });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveCultivoCuadroDetalle : 0;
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
        /// Starts empty, unlike GETEmbarqueManifiesto, which takes the same request type but starts
        /// at null. The two reads differ in their failure value.
        /// </summary>
        public List<EmbarqueManifiestoXMLModel> EmbarqueManifiestoXML(EmbarqueManifiestoRequest pallet)
        {
            List<EmbarqueManifiestoXMLModel> result = new List<EmbarqueManifiestoXMLModel>();
            try
            {
                DataCommand("PA_Agro_EmbarqueManifiestoXMLGet", CommandType.StoredProcedure);
                AddModel(pallet);
                if (StartConnection())
                {
                    result = QueryToList<EmbarqueManifiestoXMLModel>();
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
        /// Filters with the full PalletModel. The result is null when the connection does not open
        /// or the query throws.
        /// </summary>
        public List<PalletModel> GETPallet(PalletModel pallet)
        {
            List<PalletModel> result = null;
            try
            {
                DataCommand("PA_Agro_PalletGet", CommandType.StoredProcedure);
                AddModel(pallet);
                if (StartConnection())
                {
                    result = QueryToList<PalletModel>();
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
        /// Uses the same EmbarqueManifiestoRequest as EmbarqueManifiestoXML but maps to
        /// Embarque_ManifiestoModel rows and starts at null.
        /// </summary>
        public List<Embarque_ManifiestoModel> GETEmbarqueManifiesto(EmbarqueManifiestoRequest pallet)
        {
            List<Embarque_ManifiestoModel> result = null;
            try
            {
                DataCommand("PA_Agro_EmbarqueManifiestoGet", CommandType.StoredProcedure);
                AddModel(pallet);
                if (StartConnection())
                {
                    result = QueryToList<Embarque_ManifiestoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public EmbarqueManifiestoUpEstatusRequest EmbarqueManifiestoUpEstatus(EmbarqueManifiestoUpEstatusRequest pallet)
        {
            EmbarqueManifiestoUpEstatusRequest result = null;
            try
            {
                DataCommand("PA_Agro_EmbarqueManifiestoEstatusUp", CommandType.StoredProcedure);
                AddModel(pallet);
                if (StartConnection())
                {
                    // Returns the caller's request object when the status change affected a row,
                    // otherwise null.
                    result = DbQuery.ExecuteNonQuery() > 0 ? pallet : null;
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
        /// Reports the insert only as affected rows greater than zero. No key is read back, unlike
        /// the QueryToIdentity inserts.
        /// </summary>
        public bool Embarque_ManifiestoAdd(Embarque_ManifiestoModel pallet)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_EmbarqueManifiestoAdd", CommandType.StoredProcedure);
                AddModel(pallet);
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
        /// Same bool insert contract as Embarque_ManifiestoAdd, bound from the full PalletModel.
        /// </summary>
        public bool AddPallet(PalletModel pallet)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_PalletAdd", CommandType.StoredProcedure);
                AddModel(pallet);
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
        /// Binds the remission model, so only its properties reach the procedure. The result is
        /// true when a row was affected.
        /// </summary>
        public bool Embarque_ManifiestoUpRemision(Embarque_ManifiestoRemisisonModel pallet)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_EmbarqueManifiestoRemisionUp", CommandType.StoredProcedure);
                AddModel(pallet);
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
        /// Binds the same Embarque_ManifiestoModel used for the insert, so one model shape must
        /// satisfy both procedures' parameter lists.
        /// </summary>
        public bool Embarque_ManifiestoUP(Embarque_ManifiestoModel pallet)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_EmbarqueManifiestoUp", CommandType.StoredProcedure);
                AddModel(pallet);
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
        /// Returns true when the pallet update affected at least one row.
        /// </summary>
        public bool PalletUP(PalletModel pallet)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_PalletUp", CommandType.StoredProcedure);
                AddModel(pallet);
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
        /// Removal is bound from the whole PalletModel, not just its key.
        /// </summary>
        public bool PalletRemove(PalletModel pallet)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Agro_PalletRemove", CommandType.StoredProcedure);
                AddModel(pallet);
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
        /// Filters with the full EnvaseModel. The result is null when the connection does not open
        /// or the query throws.
        /// </summary>
        public List<EnvaseModel> EnvaseGet(EnvaseModel envase)
        {
            List<EnvaseModel> result = null;
            try
            {
                DataCommand("PA_Agro_EnvaseGet", CommandType.StoredProcedure);
                AddModel(envase);
                if (StartConnection())
                {
                    result = QueryToList<EnvaseModel>();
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
        /// Returns the new container's key from QueryToIdentity, or 0 on any failure path.
        /// </summary>
        public int EnvaseAdd(EnvaseModel envase)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EnvaseAdd", CommandType.StoredProcedure);
                AddModel(envase);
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

        public int EnvaseUp(EnvaseModel envase)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EnvaseUp", CommandType.StoredProcedure);
                AddModel(envase);
                if (StartConnection())
                {
                    // Echoes CveEnvase when a row changed. For example, CveEnvase 5 with 1 row
                    // affected returns 5.
                    result = DbQuery.ExecuteNonQuery() > 0 ? envase.CveEnvase : 0;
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
        /// Unlike the bool removes, this returns the model's CveEnvase when a row was affected and
        /// 0 otherwise.
        /// </summary>
        public int EnvaseRemove(EnvaseModel envase)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EnvaseRemove", CommandType.StoredProcedure);
                AddModel(envase);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? envase.CveEnvase : 0;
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
        /// Filters with the full EtiquetaModel. The result is null when the connection does not
        /// open or the query throws.
        /// </summary>
        public List<EtiquetaModel> EtiquetaGet(EtiquetaModel etiqueta)
        {
            List<EtiquetaModel> result = null;
            try
            {
                DataCommand("PA_Agro_EtiquetaGet", CommandType.StoredProcedure);
                AddModel(etiqueta);
                if (StartConnection())
                {
                    result = QueryToList<EtiquetaModel>();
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
        /// Returns the label's new key from QueryToIdentity, or 0 when the connection does not open
        /// or an exception is caught.
        /// </summary>
        public int EtiquetaAdd(EtiquetaModel etiqueta)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtiquetaAdd", CommandType.StoredProcedure);
                AddModel(etiqueta);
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

        public int EtiquetaUp(EtiquetaModel etiqueta)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtiquetaUp", CommandType.StoredProcedure);
                AddModel(etiqueta);
                if (StartConnection())
                {
                    // Echoes CveEtiqueta when the update affected a row, otherwise 0.
                    result = DbQuery.ExecuteNonQuery() > 0 ? etiqueta.CveEtiqueta : 0;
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
        /// Same echoed-key contract as EtiquetaUp, run through the remove procedure.
        /// </summary>
        public int EtiquetaRemove(EtiquetaModel etiqueta)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_EtiquetaRemove", CommandType.StoredProcedure);
                AddModel(etiqueta);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? etiqueta.CveEtiqueta : 0;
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
        /// Reads labels per pallet, with the same model type used as filter and row shape. The
        /// result is null on failure.
        /// </summary>
        public List<EtiquetasporTarimaModel> EtiquetasporTarimaGet(EtiquetasporTarimaModel etiquetasporTarima)
        {
            List<EtiquetasporTarimaModel> result = null;
            try
            {
                DataCommand("PA_Agro_EtiquetasporTarimaGet", CommandType.StoredProcedure);
                AddModel(etiquetasporTarima);
                if (StartConnection())
                {
                    result = QueryToList<EtiquetasporTarimaModel>();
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
        /// Filters with the full FormatoImpresionModel. The result is null when the connection does
        /// not open or the query throws.
        /// </summary>
        public List<FormatoImpresionModel> FormatoImpresionGet(FormatoImpresionModel formatoImpresion)
        {
            List<FormatoImpresionModel> result = null;
            try
            {
                DataCommand("PA_Agro_FormatoImpresionGet", CommandType.StoredProcedure);
                AddModel(formatoImpresion);
                if (StartConnection())
                {
                    result = QueryToList<FormatoImpresionModel>();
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
        /// Filters with the full TamañoModel. The result is null when the connection does not open
        /// or the query throws.
        /// </summary>
        public List<TamañoModel> TamañoGet(TamañoModel tamaño)
        {
            List<TamañoModel> result = null;
            try
            {
                DataCommand("PA_Agro_TamañoGet", CommandType.StoredProcedure);
                AddModel(tamaño);
                if (StartConnection())
                {
                    result = QueryToList<TamañoModel>();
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
        /// Returns the new size key from QueryToIdentity, or 0 on any failure path.
        /// </summary>
        public int TamañoAdd(TamañoModel tamaño)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TamañoAdd", CommandType.StoredProcedure);
                AddModel(tamaño);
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

        public int TamañoUp(TamañoModel tamaño)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TamañoUp", CommandType.StoredProcedure);
                AddModel(tamaño);
                if (StartConnection())
                {
                    // Echoes CveTamaño when the update affected a row, otherwise 0.
                    result = DbQuery.ExecuteNonQuery() > 0 ? tamaño.CveTamaño : 0;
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
        /// Takes plain keys instead of a model and binds them as explicit Int parameters. It
        /// returns CveTamaño when a row was affected.
        /// </summary>
        public int TamañoRemove(int CveTamaño, int CveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Agro_TamañoRemove", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveTamaño", SqlDbType.Int) { Value = CveTamaño });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = CveEmpresa });
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? CveTamaño : 0;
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
        /// Filters with the full TipoTarimaModel. The result is null when the connection does not
        /// open or the query throws.
        /// </summary>
        public List<TipoTarimaModel> TipotarimaGet(TipoTarimaModel tipotarima)
        {
            List<TipoTarimaModel> result = null;
            try
            {
                DataCommand("PA_Agro_TipoTarimaGet", CommandType.StoredProcedure);
                AddModel(tipotarima);
                if (StartConnection())
                {
                    result = QueryToList<TipoTarimaModel>();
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
