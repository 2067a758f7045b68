/*
 * Opens a StokYonetimDbContext, tests whether its database is reachable, lets EnsureCreated build
 * it if not, and prints whether it already existed and whether a connection now succeeds.
 */
using System;
using StokYonetimSistemi.DataAccess;

namespace StokYonetimOrnek
{
    internal static class Program
    {
        static void Main()
        {
            using (var context = new StokYonetimDbContext())
            {
                // Veritabanı önceden var mıydı, bakılır; yoksa EnsureCreated oluşturur.
                bool vardi = context.Database.CanConnect();
                // Returns true only when it actually had to create the database.
                bool ensureCreated = context.Database.EnsureCreated();
                Console.WriteLine(vardi ? "StokYonetimDB zaten vardı." : "StokYonetimDB oluşturuldu.");
                Console.WriteLine($"EnsureCreated: {ensureCreated}");
                Console.WriteLine($"CanConnect: {context.Database.CanConnect()}");
            }
        }
    }
}
