using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809112258_DokumentUzytkownik")]
    public partial class DokumentUzytkownik : Migration
    {
    }

}
