/*
 * Adds a non-null boolean column VatSumaCzastkowych to the Dokuments table, defaulting to true,
 * and removes it again when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260806080818_VatSumaCzastkowychDokument")]
    public partial class VatSumaCzastkowychDokument : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The true default gives rows already in Dokuments a value, so the non-null constraint
            // holds; the flag is stored as INTEGER.
            migrationBuilder.AddColumn<bool>(
                name: "VatSumaCzastkowych",
                table: "Dokuments",
                type: "INTEGER",
                nullable: false,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses every per-document value written since Up ran.
            migrationBuilder.DropColumn(
                name: "VatSumaCzastkowych",
                table: "Dokuments");
        }
    }
}
