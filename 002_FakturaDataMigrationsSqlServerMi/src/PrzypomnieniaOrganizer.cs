using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace FakturaData.Migrations.SqlServer.Migrations;

[DbContext(typeof(FakturaDBContext))]
[Migration("20260806163041_PrzypomnieniaOrganizer")]
// ReSharper disable InconsistentNaming
public partial class PrzypomnieniaOrganizer : Migration
{
}
// ReSharper restore InconsistentNaming
