using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809112307_DokumentUzytkownik")]
    public partial class DokumentUzytkownik : Migration
    {
    }
}
