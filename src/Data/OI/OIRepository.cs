using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.OI
{
    public class OIRepository : BaseDBConnection
    {
        public OIRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }
    }
}
