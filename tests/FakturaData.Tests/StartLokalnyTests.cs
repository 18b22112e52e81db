using FakturaData;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace FakturaData.Tests;

public class StartLokalnyTests
{
    /// <summary>
    /// The row counts of the 13 seeded tables come in a fixed order, so two calls can be compared
    /// element by element.
    /// </summary>
    internal static int[] Liczby(FakturaDBContext c) => new[]
    {
        c.TypyDokumentow.Count(), c.StawkiVAT.Count(), c.Profile.Count(), c.ProfileModuly.Count(), c.UrzedySkarbowe.Count(),
        c.KrajePrzeznaczenia.Count(), c.Kraje.Count(), c.WarunkiDostawy.Count(), c.RodzajeTransportu.Count(),
        c.RodzajeTransakcji.Count(), c.LokalizowaneStringi.Count(), c.KodyPocztowe.Count(), c.TypyWezwania.Count()
    };

    [Fact]
    public void EnsureDatabase_NowyKatalog_MigrujeCalyModelUstawiaWalISeedujeRaz()
    {
        // The test expects the database file to land inside the directory that Pomoc.NowyKatalog
        // returns.
        var katalog = Pomoc.NowyKatalog();
        int[] poPierwszym;
        using (var ctx = new FakturaDBContext())
        {
            FakturaDbBootstrap.EnsureDatabase(ctx);
            Assert.Equal(Path.Combine(katalog, "FakturaVAT2016.db"), ConnectionStringProvider.DbPath);
            Assert.True(File.Exists(ConnectionStringProvider.DbPath));
            Assert.Equal(14, ctx.Database.GetAppliedMigrations().Count());
            Assert.Empty(ctx.Database.GetPendingMigrations());
            // Together these three checks mean the file's schema matches the current model
            // snapshot.
            Assert.False(ctx.Database.HasPendingModelChanges());
            foreach (var encja in ctx.Model.GetEntityTypes().Where(e => e.GetTableName() != null))
            {
                var tabela = StoreObjectIdentifier.Table(encja.GetTableName(), null);
                // Every mapped property must have a matching column in the live SQLite table, not
                // just in the migrations.
                var kolumny = Pomoc.Kolumny(ctx, tabela.Name);
                foreach (var p in encja.GetProperties())
                    Assert.Contains(p.GetColumnName(tabela), kolumny);
            }
            // A scalar SqlQueryRaw reads a column named Value, hence the alias.
            Assert.Equal("wal", ctx.Database.SqlQueryRaw<string>("SELECT journal_mode AS Value FROM pragma_journal_mode").Single());

            Assert.Contains(ctx.TypyDokumentow, t => t.TypyDokumentowEnum == TypyDokumentowEnum.BW);
            Assert.Contains(ctx.StawkiVAT, s => s.Name == "23%");
            Assert.Equal(new[] { "Administrator", "Księgowa", "Pracownik" }, ctx.Profile.OrderBy(p => p.Name).Select(p => p.Name).ToArray());
            Assert.Equal(30, ctx.ProfileModuly.Count());
            Assert.Contains(ctx.UrzedySkarbowe, u => u.Miasto == "Kraków" && u.Wojewodztwo == "małopolskie");
            Assert.Contains(ctx.KrajePrzeznaczenia, k => k.SymbolISO == "DE" && k.AngielskaNazwa == "Germany" && k.CzyUE);
            Assert.Contains(ctx.Kraje, k => k.SymbolISO == "NO" && k.Name == "Norwegia" && !k.CzyUE);
            Assert.Contains(ctx.WarunkiDostawy, w => w.Symbol == "EXW");
            Assert.Contains(ctx.RodzajeTransportu, r => r.KodTransportu == "3" && r.Name == "Transport drogowy");
            Assert.Contains(ctx.RodzajeTransakcji, r => r.KodTransakcji == "1");
            Assert.Contains(ctx.LokalizowaneStringi, s => s.Identyfikator == "Nabywca" && s.TranslatedStringDEU == "Käufer" && s.TypTlumaczenia == TypTlumaczenia.Naglowek);
            Assert.Contains(ctx.KodyPocztowe, k => k.Kod == "30-001" && k.Miasto == "Kraków");
            poPierwszym = Liczby(ctx);
        }
        // A second context on the same file must find nothing to seed, so every count stays as it
        // was after the first run.
        using (var ctx = new FakturaDBContext())
        {
            FakturaDbBootstrap.EnsureDatabase(ctx);
            Assert.Equal(poPierwszym, Liczby(ctx));
        }
    }

    [Fact]
    public void EnsureDatabase_PlikBezMigracji_PrzenosiDoBakIZakladaNowaBaze()
    {
        Pomoc.NowyKatalog();
        var sciezka = ConnectionStringProvider.DbPath;
        // With Pooling=false the connection truly closes on dispose and does not keep the file
        // open while the bootstrap moves it.
        using (var c = new SqliteConnection($"Data Source={sciezka};Pooling=false"))
        {
            c.Open();
            using var cmd = c.CreateCommand();
            // The file gets a table but no EF migration history, which is the case the bootstrap
            // moves aside.
            cmd.CommandText = "CREATE TABLE Stara (Id INTEGER)";
            cmd.ExecuteNonQuery();
        }
        using var ctx = FakturaDBContext.CreateNoProxies();
        FakturaDbBootstrap.EnsureDatabase(ctx);

        Assert.True(File.Exists(sciezka + ".pre-efcore.bak"));
        Assert.Equal(14, ctx.Database.GetAppliedMigrations().Count());
        // The new database must not carry over the old table's column.
        Assert.DoesNotContain("Id", Pomoc.Kolumny(ctx, "Stara"));
        Assert.True(ctx.TypyDokumentow.Any());
    }

    /// <summary>Wiersz z samymi wymaganymi kolumnami; wymagane klucze obce wskazuja na wstawionych rodzicow.</summary>
    private static long Wstaw(FakturaDBContext ctx, string tabela)
    {
        var fk = ctx.Database.SqlQuery<string>($"SELECT \"from\" || '|' || \"table\" AS Value FROM pragma_foreign_key_list({tabela})")
            .ToList().Select(x => x.Split('|')).ToDictionary(x => x[0], x => x[1]);
        // A column counts as required only when it is NOT NULL, outside the primary key, and has
        // no default, so SQLite would otherwise reject the insert.
        var wymagane = ctx.Database.SqlQuery<string>(
            $"SELECT name || '|' || type AS Value FROM pragma_table_info({tabela}) WHERE \"notnull\" = 1 AND pk = 0 AND dflt_value IS NULL")
            .Select(x => x.Split('|')).ToList();
        // A foreign-key column recursively inserts its parent first and takes the parent's rowid.
        // A TEXT column gets a date-shaped string and any other column gets 0. For example, a
        // table with one required TEXT column and one INTEGER column receives ("2026-01-02", 0).
        var wartosci = wymagane.Select(k => fk.TryGetValue(k[0], out var rodzic) ? Wstaw(ctx, rodzic) : k[1] == "TEXT" ? "2026-01-02" : (object)0).ToArray();
        // With no required columns, DEFAULT VALUES is used. Otherwise placeholders {0}, {1} and so
        // on are generated, one per column, and ExecuteSqlRaw passes the values as parameters.
        ctx.Database.ExecuteSqlRaw(wymagane.Count == 0 ? $"INSERT INTO \"{tabela}\" DEFAULT VALUES"
            : $"INSERT INTO \"{tabela}\" ({string.Join(", ", wymagane.Select(k => $"\"{k[0]}\""))}) VALUES ({string.Join(", ", wymagane.Select((_, i) => $"{{{i}}}"))})", wartosci);
        // A recursive parent insert finishes before the child's insert, so this always returns the
        // rowid of the row this call inserted.
        return ctx.Database.SqlQueryRaw<long>("SELECT last_insert_rowid() AS Value").Single();
    }

    [Fact]
    public void EnsureDatabase_BazaZatrzymanaNaRozbiciuKonta_MigrujeDoKoncaIZachowujeDokument()
    {
        Pomoc.NowyKatalog();
        using (var ctx = FakturaDBContext.CreateNoProxies())
        {
            // Migrate with a target applies migrations only up to the named one, leaving the
            // schema in that intermediate state.
            ctx.GetService<IMigrator>().Migrate("20260809030847_RozbicieKontaBankowego");
            var id = Wstaw(ctx, "Dokuments");
            // The interpolated values become parameters, and the Polish letters check that text
            // survives the later table rebuilds.
            ctx.Database.ExecuteSql($"UPDATE Dokuments SET NazwaNabywcy = {"Żółta Łąka"}, KontoNumer = {"123"} WHERE DokumentID = {id}");
        }
        using (var ctx = FakturaDBContext.CreateNoProxies())
        {
            FakturaDbBootstrap.EnsureDatabase(ctx);
            Assert.Equal(14, ctx.Database.GetAppliedMigrations().Count());
            var dok = ctx.Dokumenty.Single();
            // The document keeps its data after the remaining migrations, and its UzytkownikID
            // stays null.
            Assert.Equal(("Żółta Łąka", "123", (int?)null), (dok.NazwaNabywcy, dok.KontoNumer, dok.UzytkownikID));
            Assert.Contains("Uzytkowniks", ctx.Database.SqlQueryRaw<string>("SELECT \"table\" AS Value FROM pragma_foreign_key_list('Dokuments')").ToList());
            Assert.Contains("Wojewodztwoes", ctx.Database.SqlQueryRaw<string>("SELECT \"table\" AS Value FROM pragma_foreign_key_list('Kotrahents')").ToList());
        }
    }
}
