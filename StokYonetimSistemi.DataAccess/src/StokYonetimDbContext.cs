/*
 * Entity Framework Core context that sets its own SQL Server connection instead of receiving it
 * from outside.
 */
using Microsoft.EntityFrameworkCore;
using StokYonetimSistemi.Entities;

namespace StokYonetimSistemi.DataAccess
{
    public class StokYonetimDbContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Connects to a local named instance using Windows authentication and accepts the
            // server certificate without validating it.
            optionsBuilder.UseSqlServer(
                "Server=.\\DEVINSTANCE;Database=StokYonetimDB;Trusted_Connection=True;TrustServerCertificate=True;");
        }
    }
}
