/*
 * Runs a stored procedure filtered by company and type and returns its rows as a list, or null
 * when the connection does not start or an exception is caught.
 */
using DalleTo.SIGAPI.Models.Clasificacion.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace DalleTo.SIGAPI.Data.Clasificacion
{
    public class ClasificacionRepository : BaseDBConnection
    {
        public ClasificacionRepository(string connectionString): base(connectionString, Helpers.ModuleError.Default)
        {

        }

        public List<ResponseGetClasificacion> GetClasificaciones(long cveEmpresa, long tipo)
        {
            // Stays null unless StartConnection returns true and QueryToList completes, so callers
            // must handle a null result.
            List<ResponseGetClasificacion> ResponseTasks = null;
            try
            {
                DataCommand("PA_ClasificacionesGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.Int) { Value = tipo });

                if (StartConnection())
                {
                    ResponseTasks = QueryToList<ResponseGetClasificacion>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // Sits outside the try block, so it runs after a successful read and after a caught
            // exception.
            CloseConnection();
            return ResponseTasks;
        }
    }
}
