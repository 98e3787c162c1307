/*
 * Sends the two parts of a pre-póliza to SQL Server, each through one stored procedure whose
 * parameters come from the request model's simple properties, and maps the first returned row onto
 * a response. Both methods prepare the command, open the connection, read, log any exception
 * through SaveError and close afterwards. A null response comes from an error, from a connection
 * that did not open or from a procedure that returned no row, and the caller cannot tell these
 * apart from the value.
 */
using DalleTo.SIGAPI.Models.Contabilidad.Request;
using DalleTo.SIGAPI.Models.Contabilidad.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Contabilidad
{
    /// <summary>
    /// Pre-pólizas (journal entries not yet posted): the header, then its lines.
    /// </summary>
    public class ContabilidadRepository : BaseDBConnection
    {
        public ContabilidadRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }

        public ResponseAddPrePolizasmodel AddPrePolizas(RequestAddPrePolizasmodel request)
        {
            ResponseAddPrePolizasmodel result = null;
            try
            {
                DataCommand("PA_Con_PrePolizasAdd", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToObject<ResponseAddPrePolizasmodel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public ResponseAddPrePolizasDetalle AddPrePolizasDetalle(RequestAddPrePolizasDetalle request)
        {
            ResponseAddPrePolizasDetalle result = null;
            try
            {
                DataCommand("PA_Con_PrePolizasDetalleAdd", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    // Columns that match no property of ResponseAddPrePolizasDetalle by name are
                    // skipped, and NULL columns leave their property at its default.
                    result = QueryToObject<ResponseAddPrePolizasDetalle>();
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
