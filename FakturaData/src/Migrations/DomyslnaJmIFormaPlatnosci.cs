using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809035051_DomyslnaJmIFormaPlatnosci")]
    public partial class DomyslnaJmIFormaPlatnosci : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "Domyslna",
                table: "JednostkaMiaries",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "Domyslna",
                table: "FormaPlatnoscis",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Domyslna",
                table: "JednostkaMiaries");

            migrationBuilder.DropColumn(
                name: "Domyslna",
                table: "FormaPlatnoscis");
        }
    }
}
