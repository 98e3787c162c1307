using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Contabilidad
{
    public class ContabilidadRepository : BaseDBConnection
    {
        public ContabilidadRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }
    }
}
