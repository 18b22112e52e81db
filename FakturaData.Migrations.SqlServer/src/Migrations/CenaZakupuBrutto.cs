/*
 * EF Core migration for FakturaDBContext: applying it adds an optional purchase-price column to
 * the Towars table, and reverting it removes that column.
 */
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
            // Nullable, so existing rows get NULL with no default; decimal(18,4) holds up to 14
            // integer and 4 fractional digits.
            migrationBuilder.AddColumn<decimal>(
                name: "CenaZakupuBrutto",
                table: "Towars",
                type: "decimal(18,4)",
                precision: 18,
                scale: 4,
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any values stored in the column are lost on rollback.
            migrationBuilder.DropColumn(
                name: "CenaZakupuBrutto",
                table: "Towars");
        }
    }
}
