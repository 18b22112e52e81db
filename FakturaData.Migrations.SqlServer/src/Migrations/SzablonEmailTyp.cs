/*
 * EF Core migration that adds a required integer column "Typ" to the SzablonEmails table in Up and
 * drops it in Down.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using FakturaData;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809130515_SzablonEmailTyp")]
    public partial class SzablonEmailTyp : Migration
    {
        public SzablonEmailTyp()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Since the column is non-nullable, rows that already exist need a value, so each one
            // gets 0.
            migrationBuilder.AddColumn<int>(
                name: "Typ",
                table: "SzablonEmails",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses its stored values, and running Up again resets every row
            // to 0.
            migrationBuilder.DropColumn(
                name: "Typ",
                table: "SzablonEmails");
        }
    }
}
