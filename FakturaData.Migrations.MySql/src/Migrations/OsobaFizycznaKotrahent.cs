/*
 * Schema migration that adds a required boolean OsobaFizyczna column to the Kotrahents table and
 * removes it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260805083959_OsobaFizycznaKotrahent")]
    public partial class OsobaFizycznaKotrahent : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills existing rows, so the column can be non-nullable without
            // per-row values.
            migrationBuilder.AddColumn<bool>(name: "OsobaFizyczna", table: "Kotrahents", type: "tinyint(1)", nullable: false, defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards all stored values; rerunning Up restores only false.
            migrationBuilder.DropColumn(name: "OsobaFizyczna", table: "Kotrahents");
        }
    }
}
