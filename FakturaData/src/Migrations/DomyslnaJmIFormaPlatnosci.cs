using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    /// <inheritdoc />
    public partial class DomyslnaJmIFormaPlatnosci : Migration
    {
    }
}
