using Microsoft.EntityFrameworkCore.Metadata;
using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    public partial class PodstawaZwolnieniaIP23 : Migration
    {
    }
}
