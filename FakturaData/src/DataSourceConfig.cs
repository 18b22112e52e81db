using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microting.EntityFrameworkCore.MySql;

namespace FakturaData
{
    /// <summary>
    /// Wybor providera bazy danych: lokalny SQLite (domyslnie)
    /// albo zdalny SQL Server / MySQL.
    /// </summary>
    public static class DataSourceConfig
    {
        /// <summary>
        /// Migrations for each remote provider live in their own assembly, so these names must
        /// match those assemblies exactly.
        /// </summary>
        public const string MigrationsAssemblySqlServer = "FakturaData.Migrations.SqlServer";
        public const string MigrationsAssemblyMySql = "FakturaData.Migrations.MySql";

        /// <summary>
        /// Provider bazy danych. Domyslnie SQLite.
        /// </summary>
        public static DatabaseProvider Provider { get; private set; } = DatabaseProvider.Sqlite;

        /// <summary>
        /// Connection string bazy danych zdalnej (SqlServer albo MySql).
        /// Bez efektu dla Sqlite - zawsze wyliczany z
        /// ConnectionStringProvider.Get().
        /// </summary>
        public static string RemoteConnectionString { get; private set; }

        /// <summary>
        /// Tekst wersji serwera MySQL w jednej z postaci:
        /// "mysql:X.Y.Z" (MySQL Server) lub "mariadb:X.Y.Z" (MariaDB).
        /// Gdy pusty, uzywana jest wersja MySQL 8.0.21.
        /// </summary>
        public static string MySqlServerVersionText { get; private set; }

        public static bool IsLocal => Provider == DatabaseProvider.Sqlite;

        /// <summary>
        /// Clears the remote settings too, so a later switch back to remote must pass them again.
        /// </summary>
        public static void UseLocal()
        {
            Provider = DatabaseProvider.Sqlite;
            RemoteConnectionString = null;
            MySqlServerVersionText = null;
        }

        /// <summary>
        /// Validates before assigning anything, so a rejected call leaves the previous
        /// configuration in place.
        /// </summary>
        public static void UseRemote(DatabaseProvider provider, string connectionString,
            string mySqlServerVersion = null)
        {
            if (provider == DatabaseProvider.Sqlite)
            {
                throw new ArgumentException(
                    "UseRemote wymaga SqlServer lub MySql.", nameof(provider));
            }
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentException(
                    "Pusty connection string zdalnej bazy.", nameof(connectionString));
            }
            Provider = provider;
            RemoteConnectionString = connectionString;
            MySqlServerVersionText = mySqlServerVersion;
        }

        /// <summary>
        /// Konfiguruje DbContextOptionsBuilder odpowiednio do
        /// Provider/RemoteConnectionString.
        /// </summary>
        public static void ConfigureProvider(DbContextOptionsBuilder optionsBuilder)
        {
            // Reads the current static settings at the moment the options are built, not when the
            // context is later used.
            ConfigureProvider(optionsBuilder, Provider, RemoteConnectionString, MySqlServerVersionText);
        }

        /// <summary>
        /// Jawna wersja - z podanym providerem i connection stringiem.
        /// </summary>
        public static void ConfigureProvider(DbContextOptionsBuilder optionsBuilder,
            DatabaseProvider provider, string remoteConnectionString,
            string mySqlServerVersion = null)
        {
            switch (provider)
            {
                case DatabaseProvider.SqlServer:
                    optionsBuilder.UseSqlServer(remoteConnectionString, x =>
                        x.MigrationsAssembly(MigrationsAssemblySqlServer));
                    break;
                case DatabaseProvider.MySql:
                    optionsBuilder.UseMySql(
                        remoteConnectionString,
                        ResolveMySqlServerVersion(mySqlServerVersion),
                        x => x.MigrationsAssembly(MigrationsAssemblyMySql));
                    break;
                default:
                    // Any provider value other than SqlServer and MySql falls through to SQLite
                    // and ignores remoteConnectionString.
                    optionsBuilder.UseSqlite(ConnectionStringProvider.Get());
                    break;
            }

            // Dzieki temu SQLite/SqlServer/MySql nie wspoldziela tego
            // samego cache'a modelu.
            optionsBuilder.ReplaceService<
                Microsoft.EntityFrameworkCore.Infrastructure.IModelCacheKeyFactory,
                ProviderModelCacheKeyFactory>();
        }

        /// <summary>
        /// Rozszyfrowuje wskazowke o wersji serwera MySQL:
        /// - "mysql:8.0.36"                  -> MySqlServerVersion
        /// - "mariadb:10.11.9"               -> MariaDbServerVersion
        /// Jesli nie podano tekstu, brany jest MySqlServerVersionText.
        /// W pozostalych przypadkach zwracana jest wersja MySQL 8.0.21.
        /// </summary>
        public static ServerVersion ResolveMySqlServerVersion(string text = null)
        {
            // An explicit empty string does not fall back to the stored text; it goes straight to
            // the 8.0.21 default.
            var source = text ?? MySqlServerVersionText;
            if (!string.IsNullOrWhiteSpace(source))
            {
                // Exactly one colon is allowed: "mariadb:10.11.9" gives ["mariadb","10.11.9"],
                // while a value such as "mysql:8.0:x" produces three parts and gets the default.
                var parts = source.Split(':');
                if (parts.Length == 2 && System.Version.TryParse(parts[1], out var v))
                {
                    // Any prefix other than "mariadb", e.g. "foo:8.0.36", is treated as MySQL.
                    if (string.Equals(parts[0], "mariadb", StringComparison.OrdinalIgnoreCase))
                    {
                        return new MariaDbServerVersion(v);
                    }
                    return new MySqlServerVersion(v);
                }
            }
            return new MySqlServerVersion(new System.Version(8, 0, 21));
        }
    }

    /// <summary>
    /// Builds the model cache key from context type, provider name and design-time flag, so one
    /// context type gets a separate model per provider.
    /// </summary>
    internal class ProviderModelCacheKeyFactory : IModelCacheKeyFactory
    {
        public object Create(DbContext context, bool designTime)
        {
            return (context.GetType(), context.Database.ProviderName, designTime);
        }
    }
}
