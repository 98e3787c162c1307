using DalleTo.SIGAPI.Helpers;

namespace DalleTo.SIGAPI.Data.Planeacion
{
    public class PlaneacionRepository : BaseDBConnection
    {
        public PlaneacionRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }
    }
}
