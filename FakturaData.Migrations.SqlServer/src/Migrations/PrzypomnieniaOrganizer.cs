using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace FakturaData.Migrations.SqlServer.Migrations;

[DbContext(typeof(FakturaDBContext))]
[Migration("20260806163041_PrzypomnieniaOrganizer")]
// ReSharper disable InconsistentNaming
public partial class PrzypomnieniaOrganizer : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Both text columns are nullable with no default, so existing appointments get NULL and
        // the upgrade needs no data.
        migrationBuilder.AddColumn<string>(
            name: "RecurrenceInfo",
            table: "Appointments",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "ReminderInfo",
            table: "Appointments",
            type: "nvarchar(max)",
            nullable: true);

        // AppointmentBases receives the same two columns, with the same type and nullability, as
        // Appointments.
        migrationBuilder.AddColumn<string>(
            name: "RecurrenceInfo",
            table: "AppointmentBases",
            type: "nvarchar(max)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "ReminderInfo",
            table: "AppointmentBases",
            type: "nvarchar(max)",
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down drops all four columns, so any recurrence or reminder text saved since Up is lost.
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
// ReSharper restore InconsistentNaming
