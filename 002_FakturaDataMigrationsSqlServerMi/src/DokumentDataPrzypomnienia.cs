using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using FakturaData;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809133532_DokumentDataPrzypomnienia")]
    /// <inheritdoc />
    public partial class DokumentDataPrzypomnienia : Migration
    {
    }
}
