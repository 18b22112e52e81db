using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260805083932_OsobaFizycznaKotrahent")]
    public partial class OsobaFizycznaKotrahent : Migration
    {

    }
}
