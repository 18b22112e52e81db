/*
 * Adds an optional text column KodEAN to the Towars table when the migration is applied and drops
 * it when rolled back, so Down exactly reverses Up.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using FakturaData;
#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260803092347_IndeksKodEAN")]
    /// <inheritdoc />
    public partial class IndeksKodEAN : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows get null and need no default value.
            migrationBuilder.AddColumn<string>(
                name: "KodEAN",
                table: "Towars",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values already stored in it.
            migrationBuilder.DropColumn(
                name: "KodEAN",
                table: "Towars");
        }
    }
}
