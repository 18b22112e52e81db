using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace FakturaData.Migrations
{
    public partial class VatSumaCzastkowychDokument : Migration
    {
        /// <summary>
        /// Parameterless constructor, so the migration can be created without arguments.
        /// </summary>
        public VatSumaCzastkowychDokument() {}
    }
}
