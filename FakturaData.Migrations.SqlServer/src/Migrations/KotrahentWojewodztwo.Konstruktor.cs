/*
 * Gives the partial migration class an explicit public parameterless constructor that does
 * nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations.SqlServer.Migrations
{
    public partial class KotrahentWojewodztwo : Migration
    {
        /// <summary>
        /// Constructing the migration sets up no state of its own.
        /// </summary>
        public KotrahentWojewodztwo()
        {
        }
    }
}
