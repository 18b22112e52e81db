/*
 * Gives EF Core design-time tools a FakturaDBContext by choosing SQL Server with a LocalDB
 * connection, then letting DataSourceConfig configure the context options.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace FakturaData.Migrations.SqlServer;

#nullable enable

public class SqlServerDesignTimeFactory : IDesignTimeDbContextFactory<FakturaDBContext>
{
    public FakturaDBContext CreateDbContext(string[] args)
    {
        // Called before ConfigureProvider, which is passed only the builder and no provider or
        // connection string of its own.
        DataSourceConfig.UseRemote(
            DatabaseProvider.SqlServer,
            "Server=(localdb)\\MSSQLLocalDB;Database=design_placeholder;Integrated Security=true",
            null);
        var builder = new DbContextOptionsBuilder<FakturaDBContext>();
        DataSourceConfig.ConfigureProvider(builder);
        return new FakturaDBContext(builder.Options);
    }
}
