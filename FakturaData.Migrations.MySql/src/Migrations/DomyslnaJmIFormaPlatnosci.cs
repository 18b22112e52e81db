/*
 * Adds a non-null boolean Domyslna column to the JednostkaMiaries and FormaPlatnoscis tables in
 * the MySQL schema, and removes both columns again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809035108_DomyslnaJmIFormaPlatnosci")]
    public partial class DomyslnaJmIFormaPlatnosci : Migration
    {
        /// <summary>
        /// Each column gets a default of false, so rows already in the table receive false and the
        /// NOT NULL constraint holds.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The bool is stored as MySQL tinyint(1).
            migrationBuilder.AddColumn<bool>(
                name: "Domyslna",
                table: "JednostkaMiaries",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "Domyslna",
                table: "FormaPlatnoscis",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Drops both columns to restore the earlier schema, losing any values stored in them.
        /// </summary>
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
