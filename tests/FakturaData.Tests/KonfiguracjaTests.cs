/*
 * Exercises the process-wide provider settings in DataSourceConfig: switching between local SQLite
 * and remote MySQL or SQL Server, parsing the MySQL server version text, the design-time context
 * factories, and the static logging hooks of FakturaDBContext. Because all of these are static,
 * the hook tests reset their hooks in finally. Dispose returns to local mode and clears
 * FVAT_DB_PROVIDER after every test, so the tests stay independent only while they run one after
 * another.
 */
using FakturaData;
using FakturaData.Migrations.MySql;
using FakturaData.Migrations.SqlServer;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microting.EntityFrameworkCore.MySql.Infrastructure;
using Xunit;

namespace FakturaData.Tests;

/// <summary>Wybor providera, fabryki design-time, proxy i haki logowania.</summary>
public class KonfiguracjaTests : IDisposable
{
    public void Dispose()
    {
        // xUnit creates one instance per test and calls Dispose after each, so every test starts
        // from local mode whatever the previous one left.
        DataSourceConfig.UseLocal();
        Environment.SetEnvironmentVariable("FVAT_DB_PROVIDER", null);
    }

    [Fact]
    public void UseRemote_OdrzucaSqliteIPustyConnectionStringIZostawiaPoprzednie()
    {
        DataSourceConfig.UseRemote(DatabaseProvider.MySql, "Server=a;Database=b", "mariadb:10.6.0");
        // A rejected call must leave the earlier remote settings untouched, as the tuple assertion
        // below checks. SQLite is refused as a remote provider, and a whitespace-only connection
        // string counts as empty.
        Assert.Throws<ArgumentException>(() => DataSourceConfig.UseRemote(DatabaseProvider.Sqlite, "Data Source=x.db"));
        Assert.Throws<ArgumentException>(() => DataSourceConfig.UseRemote(DatabaseProvider.SqlServer, "  "));
        Assert.Equal((DatabaseProvider.MySql, "Server=a;Database=b", "mariadb:10.6.0", false),
            (DataSourceConfig.Provider, DataSourceConfig.RemoteConnectionString, DataSourceConfig.MySqlServerVersionText, DataSourceConfig.IsLocal));
        DataSourceConfig.UseLocal();
        // UseLocal clears the connection string and the version text, not only the IsLocal flag.
        Assert.Equal((true, null, null), (DataSourceConfig.IsLocal, DataSourceConfig.RemoteConnectionString, DataSourceConfig.MySqlServerVersionText));
    }

    [Fact]
    public void ResolveMySqlServerVersion_MariaDbMySqlZlyTekstPustyINull()
    {
        DataSourceConfig.UseRemote(DatabaseProvider.MySql, "Server=a", "mariadb:10.6.0");
        // The prefix is matched regardless of case. Text that does not parse cleanly falls back to
        // MySQL 8.0.21; examples are a third part after the version, an empty string, or a
        // non-numeric version. Null instead uses the text stored by UseRemote above, giving
        // MariaDB 10.6.0.
        Assert.Equal((ServerType.MariaDb, new Version(10, 11, 9)), Wersja("MariaDB:10.11.9"));
        Assert.Equal((ServerType.MySql, new Version(8, 0, 36)), Wersja("mysql:8.0.36"));
        Assert.Equal((ServerType.MySql, new Version(8, 0, 21)), Wersja("mysql:8.0:x"));
        Assert.Equal((ServerType.MySql, new Version(8, 0, 21)), Wersja(""));
        Assert.Equal((ServerType.MySql, new Version(8, 0, 21)), Wersja("mariadb:dziesiec"));
        Assert.Equal((ServerType.MariaDb, new Version(10, 6, 0)), Wersja(null));

        static (ServerType, Version) Wersja(string tekst)
        {
            var v = DataSourceConfig.ResolveMySqlServerVersion(tekst);
            return (v.Type, v.Version);
        }
    }

    [Fact]
    public void ConfigureProvider_SqliteIMySqlWJednymProcesieMajaOsobneModele()
    {
        // A MySQL context and a SQLite context are built side by side to check that they do not
        // share one cached model. The same decimal property maps to plain decimal on SQLite but to
        // decimal(18,4) on MySQL, and the exchange rate multiplier maps to decimal(12,4).
        var mysql = new DbContextOptionsBuilder<FakturaDBContext>();
        DataSourceConfig.ConfigureProvider(mysql, DatabaseProvider.MySql, "Server=a;Database=b", "mariadb:10.11.0");
        using var ctxMySql = new FakturaDBContext(mysql.Options);
        using var ctxSqlite = FakturaDBContext.CreateNoProxies();

        Assert.True(ctxSqlite.Database.IsSqlite());
        Assert.True(ctxMySql.Database.IsMySql());
        Assert.Equal("decimal", ctxSqlite.Model.FindEntityType(typeof(Towar)).FindProperty(nameof(Towar.CenaNettoA)).GetColumnType());
        Assert.Equal("decimal(18,4)", ctxMySql.Model.FindEntityType(typeof(Towar)).FindProperty(nameof(Towar.CenaNettoA)).GetColumnType());
        Assert.Equal("decimal(12,4)", ctxMySql.Model.FindEntityType(typeof(Dokument)).FindProperty(nameof(Dokument.PrzelicznikWaluty)).GetColumnType());
    }

    [Fact]
    public void FabrykiDesignTime_DajaProvideraIJego14Migracji()
    {
        // The --provider switch is matched regardless of case. With no value after it,
        // FVAT_DB_PROVIDER decides; an unknown name such as Oracle falls back to SQLite. The
        // dedicated MySQL and SQL Server factories produce their provider from an empty argument
        // list.
        var fabryka = new DesignTimeDbContextFactory();
        using (var ctx = fabryka.CreateDbContext(new[] { "--PROVIDER", "sqlserver" }))
            Sprawdz(ctx, "SqlServer", "InitialSqlServer");
        Environment.SetEnvironmentVariable("FVAT_DB_PROVIDER", "MySql");
        using (var ctx = fabryka.CreateDbContext(new[] { "--provider" }))
            Sprawdz(ctx, "MySql", "InitialMySql");
        using (var ctx = fabryka.CreateDbContext(new[] { "--provider", "Oracle" }))
            Sprawdz(ctx, "Sqlite", "Initial");
        using (var ctx = new MySqlDesignTimeFactory().CreateDbContext(Array.Empty<string>()))
            Sprawdz(ctx, "MySql", "InitialMySql");
        using (var ctx = new SqlServerDesignTimeFactory().CreateDbContext(Array.Empty<string>()))
            Sprawdz(ctx, "SqlServer", "InitialSqlServer");

        // Every provider has its own set of 14 migrations: the first ends in its own Initial name
        // and the last in HistoriaWysylkiWindykacyjnej. ProviderName is compared by its suffix
        // only.
        static void Sprawdz(FakturaDBContext ctx, string provider, string pierwsza)
        {
            Assert.EndsWith("." + provider, ctx.Database.ProviderName);
            var migracje = ctx.Database.GetMigrations().ToList();
            Assert.Equal(14, migracje.Count);
            Assert.EndsWith("_" + pierwsza, migracje[0]);
            Assert.EndsWith("_HistoriaWysylkiWindykacyjnej", migracje[13]);
        }
    }

    [Fact]
    public void KonstruktorDomyslny_ProxyILogSqlANoProxiesBezNich()
    {
        // Creating and disposing a seeded copy first points the process at a fresh SQLite file
        // that has rows, so the parameterless constructor below opens a populated database.
        using (var wzor = Pomoc.NowaBaza()) { }
        var sql = new List<string>();
        FakturaDBContext.PerfSqlLog = sql.Add;
        try
        {
            using (var ctx = new FakturaDBContext())
            {
                var typ = ctx.TypyDokumentow.First();
                // With proxies, EF returns a generated subclass. Reading KategoriaDokumentow loads
                // it lazily, and that SQL must reach the PerfSqlLog hook.
                Assert.NotEqual(typeof(TypDokumentu), typ.GetType());
                Assert.NotNull(typ.KategoriaDokumentow);
                Assert.Contains(sql, s => s.Contains("TypDokumentus"));
            }
            sql.Clear();
            using (var ctx = FakturaDBContext.CreateNoProxies())
            {
                // Without proxies, the plain type comes back, the navigation stays null, and no
                // SQL reaches the hook.
                var typ = ctx.TypyDokumentow.First();
                Assert.Equal(typeof(TypDokumentu), typ.GetType());
                Assert.Null(typ.KategoriaDokumentow);
                Assert.Empty(sql);
            }
        }
        finally
        {
            FakturaDBContext.PerfSqlLog = null;
        }
    }

    [Fact]
    public void PerfTrackedLog_PierwszyI50SledzonyDokument()
    {
        var zgloszenia = new List<string>();
        // 60 documents are attached, then one other entity. The hook should fire exactly twice, at
        // the first and at the fiftieth tracked document. Documents 2–49 and 51–60 stay silent,
        // and the contractor is not counted.
        FakturaDBContext.PerfTrackedLog = (opis, stos) => zgloszenia.Add(opis);
        try
        {
            using var ctx = Pomoc.NowaBaza();
            for (int i = 0; i < 60; i++) ctx.Dokumenty.Attach(new Dokument { DokumentID = 1000 + i });
            ctx.Attach(new Kotrahent { KotrahentID = 5000 });
            Assert.Equal(2, zgloszenia.Count);
            Assert.EndsWith("dokumentow=1", zgloszenia[0]);
            Assert.EndsWith("dokumentow=50", zgloszenia[1]);
        }
        finally
        {
            FakturaDBContext.PerfTrackedLog = null;
        }
    }
}
