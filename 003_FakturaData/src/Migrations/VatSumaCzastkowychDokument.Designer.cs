using FakturaData.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace FakturaData.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    [Migration("20260806080818_VatSumaCzastkowychDokument")]
    public partial class VatSumaCzastkowychDokument : Migration
    {
        public VatSumaCzastkowychDokument() {}
    }
}
