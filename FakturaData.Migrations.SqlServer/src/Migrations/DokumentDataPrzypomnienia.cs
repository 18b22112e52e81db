using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using FakturaData;

#nullable disable

namespace FakturaData.Migrations.SqlServer.Migrations
{
    /// <inheritdoc />
    public partial class DokumentDataPrzypomnienia : Migration
    {
    }
}
