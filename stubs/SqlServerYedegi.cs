// SQL Server yerine geçen yedek: SQL Server ve Windows kimlik doğrulaması olmayan makinelerde
// UseSqlServer, bağlantı cümlesindeki Database adıyla bir SQLite dosyasına (StokYonetimDB.db) bağlanır.
using System.Data.Common;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerYedegi
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            var baglanti = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return optionsBuilder.UseSqlite($"Data Source={baglanti["Database"]}.db");
        }
    }
}
