using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260727061629_PodstawaZwolnieniaIP23")]
    public partial class PodstawaZwolnieniaIP23 : Migration
    {
    }
}
