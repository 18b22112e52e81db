#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using FakturaData;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809231233_HistoriaWysylkiWindykacyjnej")]
    public partial class HistoriaWysylkiWindykacyjnej : Migration
    {
    }
}
