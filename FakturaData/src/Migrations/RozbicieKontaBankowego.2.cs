using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    public partial class RozbicieKontaBankowego : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
