using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809231237_HistoriaWysylkiWindykacyjnej")]
    public partial class HistoriaWysylkiWindykacyjnej : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Many rows may name the same DokumentID and TypWezwaniaEnum, so each send adds a row.
            // Sukces and DataWyslania are required and have no default, so every insert must
            // supply both.
            migrationBuilder.CreateTable(
                name: "HistoriaWysylkiWindykacyjnejs",
                columns: table => new
                {
                    HistoriaWysylkiWindykacyjnejId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DokumentID = table.Column<int>(type: "int", nullable: false),
                    TypWezwaniaEnum = table.Column<int>(type: "int", nullable: false),
                    DataWyslania = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Email = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Sukces = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Blad = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HistoriaWysylkiWindykacyjnejs", x => x.HistoriaWysylkiWindykacyjnejId);
                    // Cascade: deleting a Dokument also deletes its send history, so these rows
                    // never block the delete.
                    table.ForeignKey(
                        name: "FK_HistoriaWysylkiWindykacyjnejs_Dokuments_DokumentID",
                        column: x => x.DokumentID,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Serves reads of one document's history. InnoDB needs an index on a foreign key
            // column and uses this one.
            migrationBuilder.CreateIndex(
                name: "IX_HistoriaWysylkiWindykacyjnejs_DokumentID",
                table: "HistoriaWysylkiWindykacyjnejs",
                column: "DokumentID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards all recorded send history along with the table.
            migrationBuilder.DropTable(
                name: "HistoriaWysylkiWindykacyjnejs");
        }
    }
}
