/*
 * EF Core migration that links each Dokuments row to an optional Uzytkowniks row. Up adds a
 * nullable integer column, indexes it, then makes it a foreign key to Uzytkowniks.UzytkownikID.
 * Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using FakturaData;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809112258_DokumentUzytkownik")]
    public partial class DokumentUzytkownik : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows that already exist need no value and stay null after the upgrade.
            migrationBuilder.AddColumn<int>(
                name: "UzytkownikID",
                table: "Dokuments",
                type: "INTEGER",
                nullable: true);

            // The index lets lookups of a user's documents avoid scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_UzytkownikID",
                table: "Dokuments",
                column: "UzytkownikID");

            migrationBuilder.AddForeignKey(
                name: "FK_Dokuments_Uzytkowniks_UzytkownikID",
                table: "Dokuments",
                column: "UzytkownikID",
                principalTable: "Uzytkowniks",
                principalColumn: "UzytkownikID");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first, because it still depends on the index and column dropped
            // below.
            migrationBuilder.DropForeignKey(
                name: "FK_Dokuments_Uzytkowniks_UzytkownikID",
                table: "Dokuments");

            migrationBuilder.DropIndex(
                name: "IX_Dokuments_UzytkownikID",
                table: "Dokuments");

            migrationBuilder.DropColumn(
                name: "UzytkownikID",
                table: "Dokuments");
        }
    }
}
