/*
 * Links each Kotrahents row to an optional Wojewodztwoes row: Up adds a nullable int column,
 * indexes it and adds the foreign key, and Down removes them in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    /// <summary>
    /// Dodaje do kontrahenta opcjonalne pole <c>WojewodztwoID</c> (FK -> Wojewodztwoes).
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(FakturaDBContext))]
    [Migration("20260809041737_KotrahentWojewodztwo")]
    public partial class KotrahentWojewodztwo : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows need no value and hold NULL after the column is added.
            migrationBuilder.AddColumn<int>(
                name: "WojewodztwoID",
                table: "Kotrahents",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Kotrahents_WojewodztwoID",
                table: "Kotrahents",
                column: "WojewodztwoID");

            // With NoAction, deleting a Wojewodztwoes row fails while any Kotrahents row still
            // refers to it.
            migrationBuilder.AddForeignKey(
                name: "FK_Kotrahents_Wojewodztwoes_WojewodztwoID",
                table: "Kotrahents",
                column: "WojewodztwoID",
                principalTable: "Wojewodztwoes",
                principalColumn: "WojewodztwoID",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key and index go before the column because SQL Server refuses to drop a column
            // they still depend on.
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
