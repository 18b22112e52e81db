using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace FakturaData.Migrations.SqlServer.Migrations;
public partial class IndeksKodEAN : Migration
{
}
