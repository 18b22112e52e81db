using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    public partial class DokumentDataPrzypomnienia : Migration
    {
    }
}
