using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809030856_RozbicieKontaBankowego")]
    public partial class RozbicieKontaBankowego : Migration
    {
    }
}
