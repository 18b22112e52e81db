/*
 * An Entity Framework Core migration that adds two columns to the Dokuments table when applied and
 * drops those same columns when reverted, so Up and Down mirror each other.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260727061613_PodstawaZwolnieniaIP23")]
    public partial class PodstawaZwolnieniaIP23 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so defaultValue false supplies a value for rows already
            // in the table.
            migrationBuilder.AddColumn<bool>(
                name: "OznP_23",
                table: "Dokuments",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Nullable with no default, so existing rows get null here.
            migrationBuilder.AddColumn<string>(
                name: "PodstawaZwolnienia",
                table: "Dokuments",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting discards whatever values these columns hold.
            migrationBuilder.DropColumn(
                name: "OznP_23",
                table: "Dokuments");

            migrationBuilder.DropColumn(
                name: "PodstawaZwolnienia",
                table: "Dokuments");
        }
    }
}
