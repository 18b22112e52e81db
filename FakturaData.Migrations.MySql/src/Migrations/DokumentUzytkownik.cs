/*
 * Adds an optional link from each document row to a user row. Up creates a nullable column,
 * indexes it and makes it a foreign key to Uzytkowniks, and Down undoes these steps in reverse
 * order.
 */
using System.Text.Json;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations;

[DbContext(typeof(FakturaDBContext))]
[Migration("20260809112307_DokumentUzytkownik")]
public partial class DokumentUzytkownik : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is nullable, so rows already in Dokuments take NULL and need no default
        // value.
        migrationBuilder.AddColumn<int>(
            name: "UzytkownikID",
            table: "Dokuments",
            type: "int",
            nullable: true);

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

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The constraint goes first because MySQL will not drop an index that a foreign key still
        // uses, and the column goes last once nothing refers to it.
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
