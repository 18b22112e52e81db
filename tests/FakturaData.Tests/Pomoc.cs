/*
 * Gives tests isolated SQLite databases. The first NowaBaza call builds a template once with
 * EnsureDatabase. Every call then copies that file into a new temporary DataDirectory and opens a
 * context on the copy, so migrating and seeding run once per test process.
 */
using FakturaData;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

// DataSourceConfig i DataDirectory sa wspolne dla calego procesu.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FakturaData.Tests;

/// <summary>Lokalne bazy SQLite w katalogach tymczasowych.</summary>
public static class Pomoc
{
    /// <summary>
    /// Path of the template file, null until the first NowaBaza call.
    /// </summary>
    private static string _wzorzec;

    public static string NowyKatalog()
    {
        var katalog = Path.Combine(Path.GetTempPath(), "faktura-testy", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(katalog);
        // Switching to local mode before setting DataDirectory keeps a remote setting left by
        // another test from applying to the new database.
        DataSourceConfig.UseLocal();
        AppDomain.CurrentDomain.SetData("DataDirectory", katalog);
        return katalog;
    }

    /// <summary>Kopia bazy zalozonej raz przez EnsureDatabase (zmigrowanej i z seedem).</summary>
    public static FakturaDBContext NowaBaza(bool proxy = false)
    {
        if (_wzorzec == null)
        {
            NowyKatalog();
            using (var ctx = FakturaDBContext.CreateNoProxies())
            {
                FakturaDbBootstrap.EnsureDatabase(ctx);
                // Truncating the WAL moves all pages into the main file, and ClearAllPools
                // releases pooled connections. Together they let File.Copy below take a complete
                // database that no connection holds.
                ctx.Database.ExecuteSqlRaw("PRAGMA wal_checkpoint(TRUNCATE);");
            }
            SqliteConnection.ClearAllPools();
            _wzorzec = ConnectionStringProvider.DbPath;
        }
        NowyKatalog();
        File.Copy(_wzorzec, ConnectionStringProvider.DbPath);
        return proxy ? new FakturaDBContext() : FakturaDBContext.CreateNoProxies();
    }

    public static List<string> Kolumny(FakturaDBContext ctx, string tabela) =>
        ctx.Database.SqlQuery<string>($"SELECT name AS Value FROM pragma_table_info({tabela})").ToList();
}
