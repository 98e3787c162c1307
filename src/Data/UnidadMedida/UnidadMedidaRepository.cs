/*
 * A repository on the shared BaseDBConnection that declares only its constructor, with errors
 * logged under ModuleError.Default.
 */
using DalleTo.SIGAPI.Helpers;

namespace DalleTo.SIGAPI.Data.UnidadMedida
{
    public class UnidadMedidaRepository : BaseDBConnection
    {
        public UnidadMedidaRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }
    }
}
