using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    public partial class OsobaFizycznaKotrahent : Migration
    {

    }
}
