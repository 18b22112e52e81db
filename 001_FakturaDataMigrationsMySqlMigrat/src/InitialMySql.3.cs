#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(FakturaDBContext))]
    [Migration("20260722103916_InitialMySql")]
    public class InitialMySql : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Recreate CechaTowaruTowars
            migrationBuilder.DropTable(name: "CechaTowaruTowars");

            // The table is dropped and created again rather than altered, so any existing link
            // rows are lost and must be reloaded after this migration runs.
            migrationBuilder.CreateTable(
                name: "CechaTowaruTowars",
                columns: table => new
                {
                    CechaTowaru_CechaTowaruID = table.Column<int>(type: "int", nullable: false),
                    Towar_TowarID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CechaTowaruTowars", x => new { x.CechaTowaru_CechaTowaruID, x.Towar_TowarID });
                    // Cascade on both sides removes link rows when either the CechaTowaru or the
                    // Towar is deleted.
                    table.ForeignKey(
                        name: "FK_CechaTowaruTowars_CechaTowarus_CechaTowaru_CechaTowaruID",
                        column: x => x.CechaTowaru_CechaTowaruID,
                        principalTable: "CechaTowarus",
                        principalColumn: "CechaTowaruID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_CechaTowaruTowars_Towars_Towar_TowarID",
                        column: x => x.Towar_TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Recreate TowarTowars
            migrationBuilder.DropTable(name: "TowarTowars");

            migrationBuilder.CreateTable(
                name: "TowarTowars",
                columns: table => new
                {
                    Towar_TowarID = table.Column<int>(type: "int", nullable: false),
                    Towar_TowarID1 = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The pair is ordered, so (1, 2) and (2, 1) are distinct rows; the key only
                    // blocks exact duplicates and does not stop a Towar from linking to itself.
                    table.PrimaryKey("PK_TowarTowars", x => new { x.Towar_TowarID, x.Towar_TowarID1 });
                    table.ForeignKey(
                        name: "FK_TowarTowars_Towars_Towar_TowarID",
                        column: x => x.Towar_TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID",
                        onDelete: ReferentialAction.NoAction);
                    // Both foreign keys point at Towars, so a second cascade path from one parent
                    // row into this table is avoided by using NoAction on each side; deleting a
                    // Towar still linked here on either side is rejected until its links are
                    // removed first.
                    table.ForeignKey(
                        name: "FK_TowarTowars_Towars_Towar_TowarID1",
                        column: x => x.Towar_TowarID1,
                        principalTable: "Towars",
                        principalColumn: "TowarID",
                        onDelete: ReferentialAction.NoAction);
                });

            // Recreate FakturaCyklicznaKotrahents
            migrationBuilder.DropTable(name: "FakturaCyklicznaKotrahents");

            migrationBuilder.CreateTable(
                name: "FakturaCyklicznaKotrahents",
                columns: table => new
                {
                    FakturaCykliczna_FakturaCyklicznaID = table.Column<int>(type: "int", nullable: false),
                    Kotrahent_KotrahentID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // No foreign keys are declared, so a row may name a FakturaCykliczna or
                    // Kotrahent that does not exist, and deleting either parent leaves its link
                    // rows in place.
                    table.PrimaryKey("PK_FakturaCyklicznaKotrahents", x => new { x.FakturaCykliczna_FakturaCyklicznaID, x.Kotrahent_KotrahentID });
                });
        }
    }
}
