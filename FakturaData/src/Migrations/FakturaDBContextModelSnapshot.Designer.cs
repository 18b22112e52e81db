using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace FakturaData.Migrations
{
    internal partial class FakturaDBContextModelSnapshot : ModelSnapshot
    {
    }
}
