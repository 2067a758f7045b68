/*
 * Deletes the context's database and confirms it is unreachable, then checks that EnsureCreated
 * reports creating it, that it becomes reachable, and that the connection string names
 * StokYonetimDB.
 */
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace StokYonetimSistemi.DataAccess.Tests
{
    public class StokYonetimDbContextTestleri
    {
        [Fact]
        public void EnsureCreated_SilinmisVeritabaniniOlusturur()
        {
            using (var context = new StokYonetimDbContext())
            {
                context.Database.EnsureDeleted();
                Assert.False(context.Database.CanConnect());

                Assert.True(context.Database.EnsureCreated());
                Assert.True(context.Database.CanConnect());
                Assert.Contains("StokYonetimDB", context.Database.GetConnectionString());
            }
        }
    }
}
