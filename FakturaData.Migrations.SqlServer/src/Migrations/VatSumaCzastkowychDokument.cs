/*
 * EF Core migration that adds a required boolean column VatSumaCzastkowych to the Dokuments table
 * in Up and removes it in Down.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace FakturaData.Migrations.SqlServer.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260806080835_VatSumaCzastkowychDokument")]
    public partial class VatSumaCzastkowychDokument : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Since the column is non-nullable, existing rows need a value, so SQL Server fills
            // each one with true (bit 1).
            migrationBuilder.AddColumn<bool>(
                name: "VatSumaCzastkowych",
                table: "Dokuments",
                type: "bit",
                nullable: false,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, so running Up again resets every row
            // to true.
            migrationBuilder.DropColumn(
                name: "VatSumaCzastkowych",
                table: "Dokuments");
        }
    }
}
