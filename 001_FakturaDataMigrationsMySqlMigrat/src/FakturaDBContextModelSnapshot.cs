using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    [DbContext(typeof(FakturaDBContext))]
    partial class FakturaDBContextModelSnapshot : ModelSnapshot
    {
    }
}
