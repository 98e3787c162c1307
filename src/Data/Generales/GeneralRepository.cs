using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Generales
{
    public class GeneralRepository : BaseDBConnection
    {
        public GeneralRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }
    }
}
