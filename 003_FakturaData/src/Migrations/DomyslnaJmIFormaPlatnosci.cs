using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    public partial class DomyslnaJmIFormaPlatnosci : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IF NOT EXISTS lets this step run where the dostawy columns already exist. Both
            // columns are nullable, so existing rows need no value.
            migrationBuilder.SafeSql("ALTER TABLE `dostawy` ADD IF NOT EXISTS `JednostkaDostawy` text CHARACTER SET utf8mb4 NULL;");
            migrationBuilder.SafeSql("ALTER TABLE `dostawy` ADD IF NOT EXISTS `JednostkaWaluta` text CHARACTER SET utf8mb4 NULL;");

            // The new columns are nullable, so rows already present keep null until they are
            // written.
            migrationBuilder.AddColumn<string>(
                name: "Jednostka",
                table: "platformy",
                type: "character varying(512)",
                maxLength: 512,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "JednostkaDostawy",
                table: "pozycjeinvoice",
                type: "character varying(512)",
                maxLength: 512,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Jednostka",
                table: "ostatnieinvoice",
                type: "character varying(512)",
                maxLength: 512,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "JednostkaDostawy",
                table: "ostatnieinvoice",
                type: "character varying(512)",
                maxLength: 512,
                nullable: true);

            // IF NOT EXISTS leaves an existing formyplatnosci table as it is. Any column that
            // table lacks has to be added by a separate statement below.
            migrationBuilder.SafeSql(@"CREATE TABLE IF NOT EXISTS `formyplatnosci` (
	`Id` int NOT NULL AUTO_INCREMENT,
	`UserId` int NOT NULL,
	`WorkflowState` text CHARACTER SET utf8mb4 NULL,
	`CreatedAt` datetime(6) NOT NULL,
	`UpdatedAt` datetime(6) NOT NULL,
	`Version` int NOT NULL,
	`Nazwa` varchar(255) CHARACTER SET utf8mb4 NOT NULL,
	`DocelowaWartoscZl` decimal(18,4) NULL,
	`Aktywna` tinyint(1) NOT NULL,
	`Kolejnosc` int NOT NULL,
	PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;");

            // This is a separate ALTER so that a formyplatnosci table created before this step
            // also gets the column. NOT NULL with an empty default fills the rows already present.
            migrationBuilder.SafeSql("ALTER TABLE `formyplatnosci` ADD IF NOT EXISTS `DocelowaWalutaCode` varchar(8) CHARACTER SET utf8mb4 NOT NULL DEFAULT '';");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Jednostka",
                table: "platformy");

            migrationBuilder.DropColumn(
                name: "JednostkaDostawy",
                table: "pozycjeinvoice");

            migrationBuilder.DropColumn(
                name: "Jednostka",
                table: "ostatnieinvoice");

            migrationBuilder.DropColumn(
                name: "JednostkaDostawy",
                table: "ostatnieinvoice");

            // Dropping the table also removes DocelowaWalutaCode, so that column needs no separate
            // drop.
            migrationBuilder.DropTable(
                name: "formyplatnosci");
        }
    }
}
