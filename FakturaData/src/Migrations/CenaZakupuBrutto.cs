/*
 * Entity Framework Core schema migration that adds the nullable CenaZakupuBrutto column to the
 * Towars table in Up and drops it again in Down.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809111440_CenaZakupuBrutto")]
    public partial class CenaZakupuBrutto : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing Towars rows get null instead of needing a default value; the
            // database type is set explicitly to decimal.
            migrationBuilder.AddColumn<double>(
                name: "CenaZakupuBrutto",
                table: "Towars",
                type: "decimal",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it; running Up again recreates it
            // with every row null.
            migrationBuilder.DropColumn(
                name: "CenaZakupuBrutto",
                table: "Towars");
        }
    }
}
