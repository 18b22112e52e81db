/*
 * Adds six bank-account columns to the KontoBankowes table and six matching Konto-prefixed columns
 * to the Dokuments table, with Down dropping all twelve again. Up and Down are invoked by the EF
 * Core migrations runner, which records the migration id from the attribute. Neither method reads
 * or moves existing data. The new columns start empty on existing rows, except the two bit
 * columns, which start at false.
 */
#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

/// <inheritdoc />
[DbContext(typeof(FakturaDBContext))]
[Migration("20260809030856_RozbicieKontaBankowego")]
public partial class RozbicieKontaBankowego : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Declared non-nullable with a default of false, so rows already in KontoBankowes get
        // false; SQL Server would refuse a NOT NULL column without a default on a populated table.
        migrationBuilder.AddColumn<bool>(
            name: "KontoVAT",
            table: "KontoBankowes",
            type: "bit",
            nullable: false,
            defaultValue: false);

        // The text columns are nullable nvarchar(max), so existing rows simply get NULL. Being
        // max-length, they cannot serve as index key columns in SQL Server.
        migrationBuilder.AddColumn<string>(
            name: "NazwaBanku",
            table: "KontoBankowes",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "NumerKonta",
            table: "KontoBankowes",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "Opis",
            table: "KontoBankowes",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "Swift",
            table: "KontoBankowes",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "Waluta",
            table: "KontoBankowes",
            type: "nvarchar(max)",
            nullable: true);

        // Dokuments gets the same six fields again under Konto-prefixed names, stored on the
        // document row itself. This migration adds no foreign key between the two tables.
        migrationBuilder.AddColumn<string>(
            name: "KontoNazwaBanku",
            table: "Dokuments",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "KontoNumer",
            table: "Dokuments",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "KontoOpis",
            table: "Dokuments",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "KontoSwift",
            table: "Dokuments",
            type: "nvarchar(max)",
            nullable: true);

        // Same rule as KontoVAT on KontoBankowes: existing documents receive false.
        migrationBuilder.AddColumn<bool>(
            name: "KontoVAT",
            table: "Dokuments",
            type: "bit",
            nullable: false,
            defaultValue: false);

        migrationBuilder.AddColumn<string>(
            name: "KontoWaluta",
            table: "Dokuments",
            type: "nvarchar(max)",
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Any values written to these columns since Up ran are lost. The drops are independent of
        // one another, so their order carries no meaning.
        migrationBuilder.DropColumn(
            name: "KontoVAT",
            table: "KontoBankowes");

        migrationBuilder.DropColumn(
            name: "NazwaBanku",
            table: "KontoBankowes");

        migrationBuilder.DropColumn(
            name: "NumerKonta",
            table: "KontoBankowes");

        migrationBuilder.DropColumn(
            name: "Opis",
            table: "KontoBankowes");

        migrationBuilder.DropColumn(
            name: "Swift",
            table: "KontoBankowes");

        migrationBuilder.DropColumn(
            name: "Waluta",
            table: "KontoBankowes");

        migrationBuilder.DropColumn(
            name: "KontoNazwaBanku",
            table: "Dokuments");

        migrationBuilder.DropColumn(
            name: "KontoNumer",
            table: "Dokuments");

        migrationBuilder.DropColumn(
            name: "KontoOpis",
            table: "Dokuments");

        migrationBuilder.DropColumn(
            name: "KontoSwift",
            table: "Dokuments");

        migrationBuilder.DropColumn(
            name: "KontoVAT",
            table: "Dokuments");

        // After this last drop, both tables are back to the column set they had before Up.
        migrationBuilder.DropColumn(
            name: "KontoWaluta",
            table: "Dokuments");
    }
}
