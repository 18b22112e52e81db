/*
 * Adds an optional link from each Kotrahents row to a Wojewodztwoes row, and removes it on
 * rollback. Up adds the column, indexes it, then binds it with a foreign key. Down undoes these
 * steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809041740_KotrahentWojewodztwo")]
    public partial class KotrahentWojewodztwo : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows stay valid and simply start with no linked row.
            migrationBuilder.AddColumn<int>(
                name: "WojewodztwoID",
                table: "Kotrahents",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Kotrahents_WojewodztwoID",
                table: "Kotrahents",
                column: "WojewodztwoID");

            // With NoAction on delete and update, changes to a referenced Wojewodztwoes row are
            // not cascaded into Kotrahents.
            migrationBuilder.AddForeignKey(
                name: "FK_Kotrahents_Wojewodztwoes_WojewodztwoID",
                table: "Kotrahents",
                column: "WojewodztwoID",
                principalTable: "Wojewodztwoes",
                principalColumn: "WojewodztwoID",
                onDelete: ReferentialAction.NoAction,
                onUpdate: ReferentialAction.NoAction);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key and index go first because they depend on the column, which can be dropped
            // only afterwards.
            migrationBuilder.DropForeignKey(
                name: "FK_Kotrahents_Wojewodztwoes_WojewodztwoID",
                table: "Kotrahents");

            migrationBuilder.DropIndex(
                name: "IX_Kotrahents_WojewodztwoID",
                table: "Kotrahents");

            migrationBuilder.DropColumn(name: "WojewodztwoID", table: "Kotrahents");
        }
    }
}
