using Microsoft.EntityFrameworkCore.Migrations;

// ReSharper disable InconsistentNaming

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    public partial class KotrahentWojewodztwo : Migration
    {
    }
}
