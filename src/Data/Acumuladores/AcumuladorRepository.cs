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
    }
}
