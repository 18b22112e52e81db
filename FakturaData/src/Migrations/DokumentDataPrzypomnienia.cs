/*
 * An Entity Framework Core migration that adds a nullable date column to the Dokuments table in Up
 * and removes it again in Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809133526_DokumentDataPrzypomnienia")]
    /// <inheritdoc />
    public partial class DokumentDataPrzypomnienia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows need no value and hold null after the
            // upgrade; the DateTime value is stored in a TEXT column.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataOstatniegoPrzypomnienia",
                table: "Dokuments",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the column, and any dates already recorded in it are lost.
            migrationBuilder.DropColumn(
                name: "DataOstatniegoPrzypomnienia",
                table: "Dokuments");
        }
    }
}
