using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations.SqlServer.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260805083950_OsobaFizycznaKotrahent")]
    public partial class OsobaFizycznaKotrahent : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds only the constraint: the OsobaFizycznaKontrahentId column and the OsobyFizyczne
            // table must already exist, or this step fails. No onDelete is given, so deleting a
            // referenced person is blocked rather than cascaded.
            migrationBuilder.AddForeignKey(
                name: "FK_Kontrahenci_OsobyFizyczne_OsobaFizycznaKontrahentId",
                table: "Kontrahenci",
                column: "OsobaFizycznaKontrahentId",
                principalTable: "OsobyFizyczne",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name must match the one created in Up exactly, or the drop fails; the column
            // itself is kept.
            migrationBuilder.DropForeignKey(
                name: "FK_Kontrahenci_OsobyFizyczne_OsobaFizycznaKontrahentId",
                table: "Kontrahenci");
        }
    }
}
