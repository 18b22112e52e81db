using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260806163031_PrzypomnieniaOrganizer")]
    public partial class PrzypomnieniaOrganizer : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both appointment tables get the same two nullable text columns, so existing rows
            // keep null and need no default value. Keep Appointments and AppointmentBases in step.
            migrationBuilder.AddColumn<string>(
                name: "RecurrenceInfo",
                table: "Appointments",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ReminderInfo",
                table: "Appointments",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "RecurrenceInfo",
                table: "AppointmentBases",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ReminderInfo",
                table: "AppointmentBases",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops exactly the four columns Up added, and any data stored in them is lost.
            migrationBuilder.DropColumn(
                name: "RecurrenceInfo",
                table: "Appointments");

            migrationBuilder.DropColumn(
                name: "ReminderInfo",
                table: "Appointments");

            migrationBuilder.DropColumn(
                name: "RecurrenceInfo",
                table: "AppointmentBases");

            migrationBuilder.DropColumn(
                name: "ReminderInfo",
                table: "AppointmentBases");
        }
    }
}
