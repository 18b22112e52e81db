/*
 * Gives EF Core design-time tools a FakturaDBContext: it sets DataSourceConfig to MySql with fixed
 * connection values, then has DataSourceConfig fill an options builder whose options construct the
 * context.
 */
using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace FakturaData.Migrations.MySql;

public class MySqlDesignTimeFactory : IDesignTimeDbContextFactory<FakturaDBContext>
{
    public FakturaDBContext CreateDbContext(string[] args)
    {
        DataSourceConfig.UseRemote(DatabaseProvider.MySql,
            "Server=localhost;Database=design_placeholder;Uid=design;Pwd=design", "mysql:8.0.21");
        var optionsBuilder = new DbContextOptionsBuilder<FakturaDBContext>();
        DataSourceConfig.ConfigureProvider(optionsBuilder);
        return new FakturaDBContext(optionsBuilder.Options);
    }
}
