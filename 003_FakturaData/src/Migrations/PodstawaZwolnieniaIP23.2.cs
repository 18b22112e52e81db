using Microsoft.EntityFrameworkCore.Metadata;
using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260727061613_PodstawaZwolnieniaIP23")]
    public partial class PodstawaZwolnieniaIP23 : Migration
    {
    }
}
