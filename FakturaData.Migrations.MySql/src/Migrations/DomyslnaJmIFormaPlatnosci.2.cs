using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    public partial class DomyslnaJmIFormaPlatnosci : Migration
    {
    }
}
