using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.ProductosServicios
{
    public class ProductosServiciosRepository : BaseDBConnection
    {
        public ProductosServiciosRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }
    }
}
