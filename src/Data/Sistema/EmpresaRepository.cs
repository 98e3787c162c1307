/*
 * Reads a company's feature settings through a stored procedure, using the command, connection,
 * mapping and error helpers of BaseDBConnection. The query method first builds the command and its
 * parameters, then opens the connection and maps the rows to a list. It closes the connection
 * after the try block, whether or not the block threw.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.Sistema;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Sistema
{
    public class EmpresaRepository : BaseDBConnection
    {
        /// <summary>
        /// Errors from this repository are logged under ModuleError.Default.
        /// </summary>
        public EmpresaRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }

        /// <summary>
        /// Funcionalidades de la empresa; -1 en cveFuncionalidad las trae todas. Null si falla.
        /// </summary>
        public List<EmpresaFuncionalidad> GetEmpresaFuncionalidad(long cveEmpresa, long cveFuncionalidad = -1)
        {
            // Null stays the result when the connection does not open or an exception is caught,
            // so a caller can tell a failure apart from an empty list.
            List<EmpresaFuncionalidad> funcionalidades = null;
            try
            {
                DataCommand("PA_Sis_EmpresasFuncionalidadesGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@CveFuncionalidad", SqlDbType.Int) { Value = cveFuncionalidad });
                // Both parameters must be in place before the connection opens; if StartConnection
                // returns false, nothing is queried.
                if (StartConnection())
                {
                    funcionalidades = QueryToList<EmpresaFuncionalidad>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // Runs after the catch as well, so the connection is released both on success and
            // after a logged exception.
            CloseConnection();
            return funcionalidades;
        }
    }
}
