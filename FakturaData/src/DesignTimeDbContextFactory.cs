using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace FakturaData
{
    /// <summary>
    /// Design-time factory dla narzedzi EF Core (`dotnet ef migrations add`,
    /// `dotnet ef database update`). Tworzy kontekst z zastepczym
    /// connection stringiem. Provider wybiera argument `--provider`
    /// albo zmienna srodowiskowa FVAT_DB_PROVIDER, a domyslnie pozostaje SQLite:
    ///   dotnet ef migrations add X ... -- --provider SqlServer
    ///   dotnet ef migrations add Y ... -- --provider MySql
    /// </summary>
    public class DesignTimeDbContextFactory : IDesignTimeDbContextFactory<FakturaDBContext>
    {
        /// <summary>
        /// Run by the EF tools at design time; it changes the static DataSourceConfig for the whole
        /// tool process.
        /// </summary>
        public FakturaDBContext CreateDbContext(string[] args)
        {
            string provider = null;
            // Arguments are matched without regard to case, and only the value right after
            // "--provider" is used.
            var idx = Array.FindIndex(args ?? Array.Empty<string>(),
                a => string.Equals(a, "--provider", StringComparison.OrdinalIgnoreCase));
            // A "--provider" given as the last argument has no value and is ignored, leaving the
            // environment variable to decide.
            if (idx >= 0 && idx + 1 < args.Length)
            {
                provider = args[idx + 1];
            }
            // The environment variable is used only when no command-line provider was given.
            provider ??= Environment.GetEnvironmentVariable("FVAT_DB_PROVIDER");

            if (string.Equals(provider, nameof(DatabaseProvider.SqlServer),
                    StringComparison.OrdinalIgnoreCase))
            {
                // These connection strings only need to be syntactically valid for building
                // migrations; commands that actually connect will try to reach these servers.
                DataSourceConfig.UseRemote(DatabaseProvider.SqlServer,
                    "Server=(localdb)\\MSSQLLocalDB;Database=design_placeholder;Integrated Security=true");
            }
            else if (string.Equals(provider, nameof(DatabaseProvider.MySql),
                    StringComparison.OrdinalIgnoreCase))
            {
                DataSourceConfig.UseRemote(DatabaseProvider.MySql,
                    "Server=localhost;Database=design_placeholder;Uid=design;Pwd=design");
            }
            else
            {
                // An unknown or missing provider name silently selects SQLite rather than failing.
                DataSourceConfig.UseLocal();
            }

            var optionsBuilder = new DbContextOptionsBuilder<FakturaDBContext>();
            DataSourceConfig.ConfigureProvider(optionsBuilder);
            return new FakturaDBContext(optionsBuilder.Options);
        }
    }
}
