using Microsoft.EntityFrameworkCore;

namespace DalleTo.SIGAPI.Data
{
    /// <summary>
    /// The application's EF Core context. The services receive it from DI; every query goes
    /// through the repositories' stored procedures, so it maps no entity.
    /// </summary>
    public class AppDbContext : DbContext
    {
        public AppDbContext(DbContextOptions<AppDbContext> options)
            : base(options)
        {
        }
    }
}
