/*
 * Reads payroll periods and concepts from SQL Server through stored procedures, using the command,
 * connection and mapping helpers of the base class. Each method takes the same steps in order:
 * DataCommand names the procedure, parameters are bound to DbQuery, StartConnection opens the
 * connection, and QueryToList maps the rows into response models. Exceptions go to SaveError and
 * are not rethrown. CloseConnection runs after the try block on both the success and error paths.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Nominas.Request;
using DalleTo.SIGAPI.Models.Nominas.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Nominas
{
    /// <summary>
    /// Payroll periods and concepts. The period lists are null on failure; ConceptosGet answers
    /// the whole response, which NominaService passes on as it is.
    /// </summary>
    public class NominaRepository : BaseDBConnection
    {
        /// <summary>
        /// Errors from this repository are logged under ModuleError.Default.
        /// </summary>
        public NominaRepository(string connectionString) : base(connectionString, ModuleError.Default)
        {
        }

        public List<ResponsePeriodosGet> GetPeriodos(RequestPeriodosGet request)
        {
            // This stays null when StartConnection returns false as well as when an exception is
            // caught, so the return value alone does not show which of the two happened.
            List<ResponsePeriodosGet> periodos = null;
            try
            {
                DataCommand("PA_Nom_PeriodosGet", CommandType.StoredProcedure);
                AddParameters(request);

                if (StartConnection())
                {
                    periodos = QueryToList<ResponsePeriodosGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return periodos;
        }

        /// <summary>
        /// The periods of a type that hold the date Fecha.
        /// </summary>
        public List<ResponsePeriodosGet> GetPeriodosPorFecha(RequestPeriodosGet request)
        {
            List<ResponsePeriodosGet> periodos = null;
            try
            {
                DataCommand("PA_Nom_PeriodosPorFechaGet", CommandType.StoredProcedure);

                // These parameters are bound one by one with explicit SQL types rather than
                // through AddParameters.
                DbQuery.Parameters.Add(new SqlParameter("@CveTipoPeriodo", SqlDbType.Int) { Value = request.CveTipoPeriodo });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = request.CveEmpresa });
                // A null Fecha is sent as DBNull, so the @Fecha parameter is still supplied.
                DbQuery.Parameters.Add(new SqlParameter("@Fecha", SqlDbType.VarChar) { Value = (object)request.Fecha ?? DBNull.Value });

                if (StartConnection())
                {
                    periodos = QueryToList<ResponsePeriodosGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return periodos;
        }

        public ResponseModel<List<ResponseConceptosGet>> ConceptosGet(RequestConceptosGet request)
        {
            ResponseModel<List<ResponseConceptosGet>> response = new ResponseModel<List<ResponseConceptosGet>>();
            try
            {
                DataCommand("PA_Nom_ConceptosGet", CommandType.StoredProcedure);
                AddParameters(request);

                if (StartConnection())
                {
                    response.Result = QueryToList<ResponseConceptosGet>();
                    // IsSuccess is set only after rows were read; if StartConnection returns
                    // false, no line here sets it.
                    response.IsSuccess = true;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
                // The caller receives only this fixed message; the exception details go to
                // SaveError.
                response.Message = "Ocurrió un error al obtener los conceptos, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
            }
            CloseConnection();
            return response;
        }
    }
}
