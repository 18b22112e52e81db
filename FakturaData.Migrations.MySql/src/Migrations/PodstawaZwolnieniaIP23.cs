using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260727061629_PodstawaZwolnieniaIP23")]
    public partial class PodstawaZwolnieniaIP23 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "OznP_23",
                table: "Dokuments",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "PodstawaZwolnienia",
                table: "Dokuments",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "OznP_23",
                table: "Dokuments");

            migrationBuilder.DropColumn(
                name: "PodstawaZwolnienia",
                table: "Dokuments");
        }
    }
}
