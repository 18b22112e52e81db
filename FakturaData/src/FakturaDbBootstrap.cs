/*
 * Brings the database up to the current migrations at startup and seeds it when TypyDokumentow is
 * empty. When the data source is not local, it runs Migrate and then turns foreign key checks off
 * or drops the keys, depending on the provider. For local SQLite it first moves aside any file
 * that lacks the migrations history table, then runs Migrate and switches to WAL journaling.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.Sqlite;

namespace FakturaData
{
    /// <summary>
    /// Jednorazowa inicjalizacja bazy dla aplikacji desktopowej:
    ///  1) wykryc istniejaca baze utworzona wczesniej przez EnsureCreated(),
    ///  2) zbackupowac ja do *.bak i usunac, aby EF mogl zalozyc swiezy SQLite z migracjami,
    ///  3) wykonac seed danych.
    /// </summary>
    public static class FakturaDbBootstrap
    {
        public static void EnsureDatabase(FakturaDBContext ctx)
        {
            if (!DataSourceConfig.IsLocal)
            {
                ctx.Database.SetCommandTimeout(600);
                ctx.Database.Migrate();
                // Runs after every Migrate, so foreign keys added by a new migration are disabled
                // or dropped again before seeding.
                WylaczEgzekwowanieFK(ctx, DataSourceConfig.Provider);
                if (!ctx.TypyDokumentow.Any())
                    FakturaDBInitializer.Seed(ctx);
                return;
            }

            var dbPath = ConnectionStringProvider.DbPath;
            if (File.Exists(dbPath) && !HasMigrationsHistory(dbPath))
            {
                // Pooled connections are released first, so no open handle keeps the file from
                // being moved.
                ConnectionStringProvider.ClearPools();
                var backupPath = dbPath + ".pre-efcore.bak";
                // Only one backup is kept: an earlier .pre-efcore.bak is deleted because File.Move
                // throws when the target exists.
                if (File.Exists(backupPath)) File.Delete(backupPath);
                File.Move(dbPath, backupPath);
            }

            ctx.Database.Migrate();
            // WAL is set after Migrate so that it applies to the new file; SQLite keeps this mode
            // in the database file itself.
            ctx.Database.ExecuteSqlRaw("PRAGMA journal_mode=WAL;");

            // Seeding runs only when TypyDokumentow is empty, so a restart does not insert lookup
            // rows twice.
            if (!ctx.TypyDokumentow.Any())
                FakturaDBInitializer.Seed(ctx);
        }

        public static void WylaczEgzekwowanieFK(FakturaDBContext ctx, DatabaseProvider provider)
        {
            if (provider == DatabaseProvider.SqlServer)
            {
                ctx.Database.ExecuteSqlRaw("EXEC sp_msforeachtable 'ALTER TABLE ? NOCHECK CONSTRAINT ALL'");
            }
            else if (provider == DatabaseProvider.MySql)
            {
                var conn = ctx.Database.GetDbConnection();
                // The connection is left as it was found: it is closed afterwards only if it was
                // opened here.
                var wasOpen = conn.State == System.Data.ConnectionState.Open;
                if (!wasOpen) conn.Open();
                try
                {
                    // All names are collected first, and the reader is disposed before any ALTER
                    // runs on the same connection.
                    var fks = new List<(string table, string constraint)>();
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT TABLE_NAME, CONSTRAINT_NAME FROM information_schema.TABLE_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = DATABASE() AND CONSTRAINT_TYPE = 'FOREIGN KEY'";
                        using var r = cmd.ExecuteReader();
                        while (r.Read()) fks.Add((r.GetString(0), r.GetString(1)));
                    }
                    foreach (var (table, constraint) in fks)
                    {
                        using var cmd = conn.CreateCommand();
                        cmd.CommandText = $"ALTER TABLE `{table.Replace("`", "``")}` DROP FOREIGN KEY `{constraint.Replace("`", "``")}`";
                        cmd.ExecuteNonQuery();
                    }
                }
                finally
                {
                    if (!wasOpen) conn.Close();
                }
            }
        }

        private static bool HasMigrationsHistory(string dbPath)
        {
            // Read-only and unpooled, so this check leaves no handle open on a file that may be
            // moved right after.
            var csb = new SqliteConnectionStringBuilder
            {
                DataSource = dbPath,
                Mode = SqliteOpenMode.ReadOnly,
                Pooling = false
            };
            using var c = new SqliteConnection(csb.ToString());
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT 1 FROM sqlite_master WHERE type='table' AND name='__EFMigrationsHistory' LIMIT 1";
            return cmd.ExecuteScalar() != null;
        }
    }
}
