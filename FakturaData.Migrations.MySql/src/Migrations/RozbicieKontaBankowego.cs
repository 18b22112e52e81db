using FakturaData;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809030904_RozbicieKontaBankowego")]
    public partial class RozbicieKontaBankowego : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "KontoVAT",
                table: "KontoBankowes",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "NazwaBanku",
                table: "KontoBankowes",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "NumerKonta",
                table: "KontoBankowes",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Opis",
                table: "KontoBankowes",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Swift",
                table: "KontoBankowes",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Waluta",
                table: "KontoBankowes",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "KontoNazwaBanku",
                table: "Dokuments",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "KontoNumer",
                table: "Dokuments",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "KontoOpis",
                table: "Dokuments",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "KontoSwift",
                table: "Dokuments",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<bool>(
                name: "KontoVAT",
                table: "Dokuments",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "KontoWaluta",
                table: "Dokuments",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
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

            migrationBuilder.DropColumn(
                name: "KontoWaluta",
                table: "Dokuments");
        }
    }
}
