/*
 * Sets a sale's EsVentaDevolucion code through a stored procedure on the shared BaseDBConnection.
 * It reports success as a boolean, and exceptions are logged through SaveError instead of reaching
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Ventas
{
    public class VentasRepository : BaseDBConnection
    {
        public VentasRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }

        public bool UpdateVentasDevolucionAlmacen(long esVentaDevolucion, long cveVenta)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Ven_VentasUp", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@EsVentaDevolucion", SqlDbType.Int) { Value = esVentaDevolucion });
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveVenta });
                if (StartConnection())
                {
                    // The result is true only when at least one row is reported as affected.
                    // ExecuteNonQuery returns -1 when row counts are not reported, and that also
                    // gives false.
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // Sits outside the try, so the connection closes even after an error has been logged.
            CloseConnection();
            return result;
        }
    }
}
