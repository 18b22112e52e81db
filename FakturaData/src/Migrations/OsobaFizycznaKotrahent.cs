/*
 * Adds a required boolean OsobaFizyczna column to the Kotrahents table when the migration is
 * applied, and drops it again when the migration is rolled back, so Up and Down undo each other.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260805083932_OsobaFizycznaKotrahent")]
    public partial class OsobaFizycznaKotrahent : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The bool is stored as INTEGER, and the default of false gives existing rows a value,
            // which the non-nullable column needs.
            migrationBuilder.AddColumn<bool>(
                name: "OsobaFizyczna",
                table: "Kotrahents",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses its stored values, so applying Up again resets every row
            // to false.
            migrationBuilder.DropColumn(
                name: "OsobaFizyczna",
                table: "Kotrahents");
        }
    }
}
