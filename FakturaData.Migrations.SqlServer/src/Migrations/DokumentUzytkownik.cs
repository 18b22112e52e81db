/*
 * Adds a nullable integer UzytkownikID column to the Dokuments table, indexes it and ties it by
 * foreign key to Uzytkowniks.UzytkownikID. Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations;
[DbContext(typeof(FakturaDBContext))]
[Migration("20260809112303_DokumentUzytkownik")]
public partial class DokumentUzytkownik : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Nullable, so rows already in Dokuments can stay without a user.
        migrationBuilder.AddColumn<int>(
            name: "UzytkownikID",
            table: "Dokuments",
            type: "int",
            nullable: true);

        migrationBuilder.CreateIndex(
            name: "IX_Dokuments_UzytkownikID",
            table: "Dokuments",
            column: "UzytkownikID");

        // Added after the column it constrains exists.
        migrationBuilder.AddForeignKey(
            name: "FK_Dokuments_Uzytkowniks_UzytkownikID",
            table: "Dokuments",
            column: "UzytkownikID",
            principalTable: "Uzytkowniks",
            principalColumn: "UzytkownikID");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The constraint is dropped first because SQL Server refuses to drop a column that a
        // constraint still references.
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
