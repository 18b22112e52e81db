using FakturaData.Infrastructure.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260809130519_SzablonEmailTyp")]
    public partial class SzablonEmailTyp : Migration
    {
    }
}
