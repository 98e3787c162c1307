/*
 * Runs PA_Acu_GarantiasDetalleGet for one cveVenta, passed as a typed BigInt parameter, using the
 * command, connection and error helpers of BaseDBConnection.
 */
using DalleTo.SIGAPI.Models.Acumuladores.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Acumuladores
{
    public class AcumuladorRepository : BaseDBConnection
    {
        public AcumuladorRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }

        public List<ResponseGarantiasDetalleGet> GetGarantiasDetalle(long cveVenta)
        {
            // Stays null when StartConnection fails or an exception goes to SaveError, so the
            // caller gets null rather than an empty list; CloseConnection runs in both cases.
            List<ResponseGarantiasDetalleGet> result = null;
            try
            {
                DataCommand("PA_Acu_GarantiasDetalleGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveVenta });
                if (StartConnection())
                {
                    result = QueryToList<ResponseGarantiasDetalleGet>();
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
