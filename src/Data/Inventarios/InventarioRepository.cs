using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Inventarios
{
    public class InventarioRepository : BaseDBConnection
    {
        public InventarioRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }
    }
}
