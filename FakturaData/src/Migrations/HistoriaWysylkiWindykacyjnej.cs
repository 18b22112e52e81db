using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809231227_HistoriaWysylkiWindykacyjnej")]
    public partial class HistoriaWysylkiWindykacyjnej : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // TypWezwaniaEnum is a plain integer with no foreign key, so the database does not
            // check its values. DataWyslania is stored as TEXT because SQLite has no date column
            // type.
            migrationBuilder.CreateTable(
                name: "HistoriaWysylkiWindykacyjnejs",
                columns: table => new
                {
                    HistoriaWysylkiWindykacyjnejId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DokumentID = table.Column<int>(type: "INTEGER", nullable: false),
                    TypWezwaniaEnum = table.Column<int>(type: "INTEGER", nullable: false),
                    DataWyslania = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    Sukces = table.Column<bool>(type: "INTEGER", nullable: false),
                    Blad = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HistoriaWysylkiWindykacyjnejs", x => x.HistoriaWysylkiWindykacyjnejId);
                    // Cascade means deleting a Dokuments row also deletes all of its history rows,
                    // so no history row outlives its document.
                    table.ForeignKey(
                        name: "FK_HistoriaWysylkiWindykacyjnejs_Dokuments_DokumentID",
                        column: x => x.DokumentID,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID",
                        onDelete: ReferentialAction.Cascade);
                });

            // SQLite does not index foreign key columns by itself. This index serves lookups by
            // document and the cascade delete.
            migrationBuilder.CreateIndex(
                name: "IX_HistoriaWysylkiWindykacyjnejs_DokumentID",
                table: "HistoriaWysylkiWindykacyjnejs",
                column: "DokumentID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its index and foreign key with it, and discards all send
            // history.
            migrationBuilder.DropTable(
                name: "HistoriaWysylkiWindykacyjnejs");
        }
    }
}
