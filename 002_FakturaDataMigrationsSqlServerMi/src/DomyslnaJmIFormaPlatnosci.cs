using FakturaData;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809035059_DomyslnaJmIFormaPlatnosci")]
    public partial class DomyslnaJmIFormaPlatnosci : Migration
    {
    }
}
