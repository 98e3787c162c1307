/*
 * A repository on BaseDBConnection with only a constructor; its errors log under
 * ModuleError.Default.
 */
using DalleTo.SIGAPI.Helpers;

namespace DalleTo.SIGAPI.Data.Vendedores
{
    public class VendedorRepository : BaseDBConnection
    {
        public VendedorRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }
    }
}
