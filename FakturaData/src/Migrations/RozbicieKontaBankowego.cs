/*
 * Adds bank-account fields to two tables: KontoBankowes gains six columns and Dokuments gains six
 * Konto-prefixed columns of the same types. Up adds all twelve and Down drops exactly those
 * twelve, so the two methods must be changed together. EF Core runs Up when the database is
 * updated past this migration and Down when it is rolled back below it. No data is copied between
 * the tables.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809030847_RozbicieKontaBankowego")]
    public partial class RozbicieKontaBankowego : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The flag is non-nullable, so rows already in the table need a value; defaultValue
            // false fills them, stored as 0 in the INTEGER column.
            migrationBuilder.AddColumn<bool>(
                name: "KontoVAT",
                table: "KontoBankowes",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // The text columns are nullable, so existing rows simply hold NULL and need no
            // default.
            migrationBuilder.AddColumn<string>(
                name: "NazwaBanku",
                table: "KontoBankowes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "NumerKonta",
                table: "KontoBankowes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Opis",
                table: "KontoBankowes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Swift",
                table: "KontoBankowes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Waluta",
                table: "KontoBankowes",
                type: "TEXT",
                nullable: true);

            // These Dokuments columns pair one for one with the KontoBankowes ones (NazwaBanku
            // with KontoNazwaBanku, NumerKonta with KontoNumer, and so on), with matching types
            // and nullability.
            migrationBuilder.AddColumn<string>(
                name: "KontoNazwaBanku",
                table: "Dokuments",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "KontoNumer",
                table: "Dokuments",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "KontoOpis",
                table: "Dokuments",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "KontoSwift",
                table: "Dokuments",
                type: "TEXT",
                nullable: true);

            // As with the account flag, it is non-nullable, so existing documents receive false.
            migrationBuilder.AddColumn<bool>(
                name: "KontoVAT",
                table: "Dokuments",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "KontoWaluta",
                table: "Dokuments",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards whatever it stored; migrating up again brings the columns
            // back as NULL or false, not with the old values. The drops are independent of each
            // other, so their order does not matter.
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

            // These Dokuments drops undo the second half of Up.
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

            // After this last drop, both tables have the columns they had before this migration.
            migrationBuilder.DropColumn(
                name: "KontoWaluta",
                table: "Dokuments");
        }
    }
}
