using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260803092430_IndeksKodEAN")]
    public partial class IndeksKodEAN : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in Towars get NULL. longtext sets no length limit, so the
            // schema does not check the code's length or digits.
            migrationBuilder.AddColumn<string>(
                name: "KodEAN",
                table: "Towars",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every stored code.
            migrationBuilder.DropColumn(
                name: "KodEAN",
                table: "Towars");
        }
    }
}
