using DalleTo.SIGAPI.Helpers;

namespace DalleTo.SIGAPI.Data.Sistema
{
    public class EmpresaRepository : BaseDBConnection
    {
        public EmpresaRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }
    }
}
