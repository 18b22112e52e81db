using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace FakturaData
{
    /// <summary>
    /// Jedno zrodlo prawdy dla lokalnej bazy SQLite.
    /// Plik FakturaVAT2016.db jest w katalogu DataDirectory, a gdy go brak - w katalogu aplikacji.
    /// </summary>
    public static class ConnectionStringProvider
    {
        /// <summary>
        /// Changing this name points the app at a different file; an existing database under the
        /// old name is then no longer opened.
        /// </summary>
        public const string DbFileName = "FakturaVAT2016.db";

        /// <summary>Pelna sciezka do pliku bazy.</summary>
        public static string DbPath =>
            Path.Combine(
                (AppDomain.CurrentDomain.GetData("DataDirectory") as string)
                    ?? AppDomain.CurrentDomain.BaseDirectory,
                DbFileName);

        /// <summary>
        /// Zwraca connection stringa do SQLite z wlaczonym Pooling.
        /// </summary>
        public static string Get()
        {
            // The path is recomputed on every call, so a DataDirectory set later takes effect for
            // connections opened after that.
            var builder = new SqliteConnectionStringBuilder
            {
                DataSource = DbPath,
                Pooling = true,
                ForeignKeys = false
            };
            return builder.ToString();
        }

        /// <summary>
        /// Zamknij wszystkie pule polaczen SQLite,
        /// zeby nie trzymac handli do pliku.
        /// </summary>
        public static void ClearPools()
        {
            // Pooled connections keep the database file open; call this before moving, replacing
            // or deleting the file.
            SqliteConnection.ClearAllPools();
        }
    }
}
