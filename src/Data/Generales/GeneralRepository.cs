/*
 * Reads a company's paqueterías and adds guides with their detail rows, each through one stored
 * procedure on the repository's connection. GetGralPaqueterias sends the company key as its only
 * parameter, while the two inserts send every simple property of their request. Failures are
 * logged by SaveError and come back as null, 0 or false, and the connection is closed after every
 * call.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.Generales.Request;
using DalleTo.SIGAPI.Models.Generales.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Generales
{
    public class GeneralRepository : BaseDBConnection
    {
        public GeneralRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }

        public List<ResponsePaqueteriasGet> GetGralPaqueterias(long cveEmpresa)
        {
            List<ResponsePaqueteriasGet> result = null;
            try
            {
                DataCommand("PA_Gral_PaqueteriasGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                if (StartConnection())
                {
                    result = QueryToList<ResponsePaqueteriasGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public long AddPaqueteriasGuias(RequestPaqueteriasGuiasAdd request)
        {
            // 0 means no key was obtained: an error, an unopened connection, or an empty result or
            // NULL first cell all give it.
            long result = 0;
            try
            {
                DataCommand("PA_Gral_PaqueteriasGuiasAdd", CommandType.StoredProcedure);
                AddParameters(request);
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

        public bool AddPaqueteriasGuiasDetalles(RequestPaqueteriasGuiasDetallesAdd request)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Gral_PaqueteriasGuiasDetallesAdd", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    // True only when the procedure reports at least one affected row; a count of
                    // 0, or -1 when row counting is off, gives false.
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
    }
}
