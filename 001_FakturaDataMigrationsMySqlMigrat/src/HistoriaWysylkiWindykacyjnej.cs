#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809231237_HistoriaWysylkiWindykacyjnej")]
    public partial class HistoriaWysylkiWindykacyjnej : Migration
    {
    }
}
