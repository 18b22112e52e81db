/*
 * Runs the full database bootstrap against a live MariaDB server, in a freshly named database that
 * the finally block drops. Cs builds the connection string from FAKTURA_MYSQL, or from local
 * defaults, and appends the database name. KluczeObce counts foreign-key constraints through
 * information_schema. The test checks the migrations, schema columns against the EF model, seed
 * rows, that a second EnsureDatabase adds nothing, and that Polish characters survive the round
 * trip.
 */
using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Xunit;

namespace FakturaData.Tests;

/// <summary>Na MariaDB uruchomionej przez .ci/run (uzytkownik faktura); kazdy test ma wlasna baze.</summary>
public class MySqlTests
{
    private static string Cs(string baza) =>
        $"{Environment.GetEnvironmentVariable("FAKTURA_MYSQL") ?? "Server=127.0.0.1;Uid=faktura;Pwd=faktura"};Database={baza}";

    private static int KluczeObce(FakturaDBContext ctx, string baza) => ctx.Database.SqlQuery<int>(
        $"SELECT COUNT(*) AS Value FROM information_schema.TABLE_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = {baza} AND CONSTRAINT_TYPE = 'FOREIGN KEY'").Single();

    [Fact]
    public void EnsureDatabase_MariaDb_Migruje14UsuwaKluczeObceSeedujeRazIZachowujePolskieZnaki()
    {
        // Eight hex characters of a GUID keep this database apart from leftovers of earlier runs.
        // The interpolated name reaches the information_schema queries as a parameter.
        var baza = "faktura_test_" + Guid.NewGuid().ToString("N")[..8];
        DataSourceConfig.UseRemote(DatabaseProvider.MySql, Cs(baza), "mariadb:10.11.0");
        try
        {
            int[] poPierwszym;
            using (var ctx = new FakturaDBContext())
            {
                FakturaDbBootstrap.EnsureDatabase(ctx);
                Assert.Equal(14, ctx.Database.GetAppliedMigrations().Count());
                Assert.All(ctx.Database.GetAppliedMigrations(), m => Assert.Contains(m, ctx.Database.GetMigrations()));
                // After migration, no foreign keys are expected in the MariaDB schema.
                Assert.Equal(0, KluczeObce(ctx, baza));
                // Every mapped property's column name is compared with what information_schema
                // reports, so a migration that drifts from the model fails here. Entities without
                // a table are skipped.
                foreach (var encja in ctx.Model.GetEntityTypes().Where(e => e.GetTableName() != null))
                {
                    var tabela = StoreObjectIdentifier.Table(encja.GetTableName(), null);
                    var kolumny = ctx.Database.SqlQuery<string>(
                        $"SELECT COLUMN_NAME AS Value FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = {baza} AND TABLE_NAME = {tabela.Name}").ToList();
                    foreach (var p in encja.GetProperties())
                        Assert.Contains(p.GetColumnName(tabela), kolumny);
                }
                Assert.Contains(ctx.TypyDokumentow, t => t.TypyDokumentowEnum == TypyDokumentowEnum.FVMP);
                Assert.Contains(ctx.UrzedySkarbowe, u => u.Miasto == "Kraków");
                poPierwszym = StartLokalnyTests.Liczby(ctx);
            }
            // A second context runs EnsureDatabase on the same database. It must add no rows and
            // no keys: the counts must equal those taken after the first run.
            using (var ctx = new FakturaDBContext())
            {
                FakturaDbBootstrap.EnsureDatabase(ctx);
                Assert.Equal(poPierwszym, StartLokalnyTests.Liczby(ctx));
                Assert.Equal(0, KluczeObce(ctx, baza));
                ctx.Kraje.Add(new Kraj { Name = "ąęłńóśźż ĄĘŁŃÓŚŹŻ", SymbolISO = "XX" });
                ctx.SaveChanges();
            }
            // Reading back through a new context proves the text survived the server round trip,
            // not only the change tracker.
            using (var ctx = FakturaDBContext.CreateNoProxies())
                Assert.Equal("ąęłńóśźż ĄĘŁŃÓŚŹŻ", ctx.Kraje.Single(k => k.SymbolISO == "XX").Name);
        }
        finally
        {
            // CreateNoProxies follows DataSourceConfig, as the read above shows, so the drop
            // targets the test database. UseLocal therefore has to come after it.
            using (var ctx = FakturaDBContext.CreateNoProxies())
                ctx.Database.EnsureDeleted();
            DataSourceConfig.UseLocal();
        }
    }
}
