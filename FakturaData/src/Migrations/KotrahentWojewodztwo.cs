/*
 * Links each row of Kotrahents to an optional row of Wojewodztwoes through a new WojewodztwoID
 * column, an index on it and a foreign key; Down removes all three in reverse order so nothing
 * still depends on the column when it is dropped.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
	[DbContext(typeof(FakturaDBContext))]
    [Migration("20260809041724_KotrahentWojewodztwo")]
    public partial class KotrahentWojewodztwo : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable so rows already in Kotrahents can take the new column with no value and
            // still satisfy the foreign key added below.
            migrationBuilder.AddColumn<int>(
                name: "WojewodztwoID",
                table: "Kotrahents",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Kotrahents_WojewodztwoID",
                table: "Kotrahents",
                column: "WojewodztwoID");

            migrationBuilder.AddForeignKey(
                name: "FK_Kotrahents_Wojewodztwoes_WojewodztwoID",
                table: "Kotrahents",
                column: "WojewodztwoID",
                principalTable: "Wojewodztwoes",
                principalColumn: "WojewodztwoID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first because it depends on the column that is removed after
            // it.
            migrationBuilder.DropForeignKey(
                name: "FK_Kotrahents_Wojewodztwoes_WojewodztwoID",
                table: "Kotrahents");

            migrationBuilder.DropIndex(
                name: "IX_Kotrahents_WojewodztwoID",
                table: "Kotrahents");

            migrationBuilder.DropColumn(
                name: "WojewodztwoID",
                table: "Kotrahents");
        }
    }
}
