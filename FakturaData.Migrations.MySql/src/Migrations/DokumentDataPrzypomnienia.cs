/*
 * Adds the nullable DataOstatniegoPrzypomnienia column to the MySQL Dokuments table in Up and
 * drops it in Down, so a rollback restores the earlier schema.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809133537_DokumentDataPrzypomnienia")]
    public partial class DokumentDataPrzypomnienia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the column can be added without a default, because existing rows get
            // NULL; datetime(6) keeps microseconds.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataOstatniegoPrzypomnienia",
                table: "Dokuments",
                type: "datetime(6)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses its stored values, so running Up again brings the column
            // back empty.
            migrationBuilder.DropColumn(
                name: "DataOstatniegoPrzypomnienia",
                table: "Dokuments");
        }
    }
}
