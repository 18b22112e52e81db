using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(FakturaDBContext))]
    [Migration("20260809030847_RozbicieKontaBankowego")]
    public partial class RozbicieKontaBankowego : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
