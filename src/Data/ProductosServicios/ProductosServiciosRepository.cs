using DalleTo.SIGAPI.Helpers;

namespace DalleTo.SIGAPI.Data.ProductosServicios
{
    public class ProductosServiciosRepository : BaseDBConnection
    {
        public ProductosServiciosRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }
    }
}
