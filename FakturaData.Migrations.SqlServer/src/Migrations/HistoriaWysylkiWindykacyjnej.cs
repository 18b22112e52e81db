#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using FakturaData;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809231233_HistoriaWysylkiWindykacyjnej")]
    public partial class HistoriaWysylkiWindykacyjnej : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "HistoriaWysylkiWindykacyjnejs",
                columns: table => new
                {
                    HistoriaWysylkiWindykacyjnejId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DokumentID = table.Column<int>(type: "int", nullable: false),
                    TypWezwaniaEnum = table.Column<int>(type: "int", nullable: false),
                    DataWyslania = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Sukces = table.Column<bool>(type: "bit", nullable: false),
                    Blad = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HistoriaWysylkiWindykacyjnejs", x => x.HistoriaWysylkiWindykacyjnejId);
                    table.ForeignKey(
                        name: "FK_HistoriaWysylkiWindykacyjnejs_Dokuments_DokumentID",
                        column: x => x.DokumentID,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_HistoriaWysylkiWindykacyjnejs_DokumentID",
                table: "HistoriaWysylkiWindykacyjnejs",
                column: "DokumentID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "HistoriaWysylkiWindykacyjnejs");
        }
    }
}
