using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809231227_HistoriaWysylkiWindykacyjnej")]
    public partial class HistoriaWysylkiWindykacyjnej : Migration
    {
    }
}
