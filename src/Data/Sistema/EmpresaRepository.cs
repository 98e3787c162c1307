using DalleTo.SIGAPI.Models.Sistema;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Sistema
{
    public class EmpresaRepository : BaseDBConnection
    {
        public EmpresaRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }

        public List<EmpresaFuncionalidad> GetEmpresaFuncionalidad(long cveEmpresa)
        {
            List<EmpresaFuncionalidad> result = null;
            try
            {
                DataCommand("PA_Sis_EmpresaFuncionalidadGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                if (StartConnection())
                {
                    result = QueryToList<EmpresaFuncionalidad>();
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
