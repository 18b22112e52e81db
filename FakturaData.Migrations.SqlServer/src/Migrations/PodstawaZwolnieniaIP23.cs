/*
 * Adds two columns to the Dokuments table when the migration is applied and drops them when it is
 * reverted, as an Entity Framework Core migration for SQL Server.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260727061626_PodstawaZwolnieniaIP23")]
    public partial class PodstawaZwolnieniaIP23 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the default of false is what every existing row
            // receives when the column is added.
            migrationBuilder.AddColumn<bool>(
                name: "OznP_23",
                table: "Dokuments",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Nullable nvarchar(max), so existing rows simply hold NULL and no default is needed.
            migrationBuilder.AddColumn<string>(
                name: "PodstawaZwolnienia",
                table: "Dokuments",
                type: "nvarchar(max)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting discards any values already stored in both columns.
            migrationBuilder.DropColumn(
                name: "OznP_23",
                table: "Dokuments");

            migrationBuilder.DropColumn(
                name: "PodstawaZwolnienia",
                table: "Dokuments");
        }
    }
}
