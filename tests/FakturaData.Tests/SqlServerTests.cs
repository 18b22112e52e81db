/*
 * Checks the SQL Server migrations without a server by generating the full migration script and
 * parsing it with regular expressions. Each column named in the script's CREATE TABLE and ALTER
 * TABLE ADD statements is gathered per table and compared with every property the EF model maps to
 * a table. The test then checks the migration count and the history inserts, plus one column type
 * and one cascading foreign key.
 */
using System.Text.RegularExpressions;
using FakturaData;
using FakturaData.Migrations.SqlServer;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace FakturaData.Tests;

/// <summary>SQL Servera tu nie ma: migracje sprawdzane na wygenerowanym skrypcie.</summary>
public class SqlServerTests
{
    [Fact]
    public void SkryptMigracji_TworzyCalyModelIZapisuje14Migracji()
    {
        // The finally block calls DataSourceConfig.UseLocal even when an assertion fails, so later
        // tests start from the local source.
        try
        {
            using var ctx = new SqlServerDesignTimeFactory().CreateDbContext(Array.Empty<string>());
            // GenerateScript with no arguments scripts every migration from an empty database,
            // including the history-table inserts.
            var skrypt = ctx.GetService<IMigrator>().GenerateScript();

            var kolumny = new Dictionary<string, HashSet<string>>();
            // Singleline lets the lazy body span lines up to the first line that is exactly ");",
            // and Multiline anchors ^ at each line start. Only body lines that open with
            // whitespace and a bracketed name count as columns, so CONSTRAINT lines are skipped.
            foreach (Match m in Regex.Matches(skrypt, @"^CREATE TABLE \[(\w+)\] \((.*?)\n\);", RegexOptions.Singleline | RegexOptions.Multiline))
                kolumny[m.Groups[1].Value] = Regex.Matches(m.Groups[2].Value, @"^\s+\[(\w+)\]", RegexOptions.Multiline).Select(c => c.Groups[1].Value).ToHashSet();
            // Columns added by later migrations are merged into the set. The indexer throws if the
            // script alters a table it never created.
            foreach (Match m in Regex.Matches(skrypt, @"ALTER TABLE \[(\w+)\] ADD \[(\w+)\]"))
                kolumny[m.Groups[1].Value].Add(m.Groups[2].Value);

            foreach (var encja in ctx.Model.GetEntityTypes().Where(e => e.GetTableName() != null))
            {
                // A null schema matches the unqualified table names parsed from the script.
                var tabela = StoreObjectIdentifier.Table(encja.GetTableName(), null);
                Assert.True(kolumny.ContainsKey(tabela.Name), tabela.Name);
                foreach (var p in encja.GetProperties())
                    Assert.Contains(p.GetColumnName(tabela), kolumny[tabela.Name]);
            }
            var migracje = ctx.Database.GetMigrations().ToList();
            Assert.Equal(14, migracje.Count);
            Assert.StartsWith("20260722", migracje[0]);
            // The script records each applied migration as an N'...' literal in its history
            // insert, so every migration ID must appear that way.
            Assert.All(migracje, id => Assert.Contains($"N'{id}'", skrypt));
            Assert.Contains("ALTER TABLE [Towars] ADD [CenaZakupuBrutto] decimal(18,4) NULL;", skrypt);
            Assert.Matches(@"CONSTRAINT \[FK_HistoriaWysylkiWindykacyjnejs_Dokuments_DokumentID\] FOREIGN KEY \(\[DokumentID\]\) REFERENCES \[Dokuments\] \(\[DokumentID\]\) ON DELETE CASCADE", skrypt);
        }
        finally
        {
            DataSourceConfig.UseLocal();
        }
    }
}
