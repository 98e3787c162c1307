using DalleTo.SIGAPI.Helpers;

namespace DalleTo.SIGAPI.Data.Generales
{
    public class GeneralRepository : BaseDBConnection
    {
        public GeneralRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }
    }
}
