/*
 * An Entity Framework Core migration that adds a required boolean column OsobaFizyczna to the
 * Kotrahents table, while Down drops it again to roll the schema back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260805083950_OsobaFizycznaKotrahent")]
    public partial class OsobaFizycznaKotrahent : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get false, because a non-nullable bit column cannot be added to a
            // populated table without a default.
            migrationBuilder.AddColumn<bool>(
                name: "OsobaFizyczna",
                table: "Kotrahents",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any values stored in the column are lost on rollback.
            migrationBuilder.DropColumn(
                name: "OsobaFizyczna",
                table: "Kotrahents");
        }
    }
}
