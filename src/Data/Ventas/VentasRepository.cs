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
    }
}
