using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations.SqlServer.Migrations
{
    /// <inheritdoc />
    public partial class OsobaFizycznaKotrahent : Migration
    {
    }
}
