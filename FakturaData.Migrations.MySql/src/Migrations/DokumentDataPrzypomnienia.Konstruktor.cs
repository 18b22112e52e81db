/*
 * Gives this partial EF Core migration class an empty public parameterless constructor.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations.MySql.Migrations;

public partial class DokumentDataPrzypomnienia : Migration
{
    public DokumentDataPrzypomnienia() { }
}
