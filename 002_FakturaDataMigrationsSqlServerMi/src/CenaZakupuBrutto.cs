using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809111444_CenaZakupuBrutto")]
    public partial class CenaZakupuBrutto : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both columns are nullable, so existing rows get NULL and no default is needed; code
            // reading them must handle a missing price. SQL Server "numeric" without precision or
            // scale stores no fractional digits.
            migrationBuilder.AddColumn<decimal>(
                name: "CenaModyKSOMNetto",
                table: "OfferitemOptionQuantities",
                type: "numeric",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "CenaZakupuBruttoKSOM",
                table: "OfferitemOptionQuantities",
                type: "numeric",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any prices stored in them; rollback cannot restore
            // that data.
            migrationBuilder.DropColumn(
                name: "CenaModyKSOMNetto",
                table: "OfferitemOptionQuantities");

            migrationBuilder.DropColumn(
                name: "CenaZakupuBruttoKSOM",
                table: "OfferitemOptionQuantities");
        }
    }
}
