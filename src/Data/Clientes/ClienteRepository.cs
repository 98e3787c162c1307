/*
 * Only builds a BaseDBConnection with ModuleError.Default; it declares no query of its own.
 */
using DalleTo.SIGAPI.Helpers;

namespace DalleTo.SIGAPI.Data.Clientes
{
    public class ClienteRepository : BaseDBConnection
    {
        public ClienteRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }
    }
}
