namespace DalleTo.SIGAPI.Data.RH
{
    public class RHRepository : BaseDBConnection
    {
        public RHRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }
    }
}
