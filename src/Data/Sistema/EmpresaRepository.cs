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
    }
}
