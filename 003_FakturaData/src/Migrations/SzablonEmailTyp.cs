using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations;

[DbContext(typeof(FakturaDBContext))]
[Migration("20260809130503_SzablonEmailTyp")]
public partial class SzablonEmailTyp : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Every step checks the catalog first, so a database that already has the columns or lacks
        // the old table skips that step instead of failing. Copied PDF templates keep their Id,
        // get a NULL Typ and reuse Nazwa as NazwaWewnetrzna. Rows marked Removed are not copied
        // and are lost when SzablonPdfs is dropped.
        migrationBuilder.Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[Szablony]') AND name = 'Typ')
    ALTER TABLE [Szablony] ADD [Typ] NVARCHAR(10) NULL;

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID(N'[Szablony]') AND name = 'NazwaWewnetrzna')
    ALTER TABLE [Szablony] ADD [NazwaWewnetrzna] NVARCHAR(MAX) NULL;

IF EXISTS (SELECT 1 FROM sys.tables WHERE name = 'SzablonPdfs')
BEGIN
    INSERT INTO [Szablony] ([Id], [WorkflowState], [CreatedAt], [UpdatedAt], [Version], [Nazwa], [TrescHtml], [Typ], [NazwaWewnetrzna])
    SELECT CAST(p.Id AS INT), p.WorkflowState, p.CreatedAt, p.UpdatedAt, p.Version, p.Nazwa, p.Tresc, NULL, p.Nazwa
    FROM [SzablonPdfs] p
    WHERE p.WorkflowState != 'Removed';
END

IF EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_SzablonPdfs_WorkflowState')
    DROP INDEX [IX_SzablonPdfs_WorkflowState] ON [SzablonPdfs];

IF EXISTS (SELECT 1 FROM sys.tables WHERE name = 'SzablonPdfs')
    DROP TABLE [SzablonPdfs];
");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
