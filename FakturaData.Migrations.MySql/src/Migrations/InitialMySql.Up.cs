/*
 * Builds the full MySQL schema in one Up pass. It makes utf8mb4 the database default, creates
 * dozens of tables with auto-increment integer keys, adds indexes, and last adds the foreign keys
 * whose target table did not exist yet. An inline ForeignKey inside CreateTable can only name a
 * table created earlier, so tables with no outgoing keys come first. Cycles such as
 * FormaPlatnoscis with Kotrahents are closed by the AddForeignKey calls near the end. The pass
 * then drops and rebuilds three join tables, which discards their earlier indexes and keys. MySQL
 * commits each DDL statement on its own, so a failure partway leaves earlier tables behind.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    public partial class InitialMySql : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets utf8mb4 as the database default character set, so anything created later
            // without its own setting inherits it. Every CreateTable and string column below still
            // repeats the same annotation, which fixes their charset however the database default
            // is later changed. utf8mb4 uses up to four bytes per character, which is what sizes
            // the varchar index keys in KSeFInvoices.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // One of the tables with no outgoing keys, so it can be created before or after its
            // peers in this group. All three text columns are nullable longtext: no length limit
            // applies, and none of them can carry an ordinary MySQL index without a prefix length.
            migrationBuilder.CreateTable(
                name: "AllegroUzytkowniks",
                columns: table => new
                {
                    AllegroUzytkownikID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Klucz = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Password = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The column named in PrimaryKey is the one annotated with IdentityColumn,
                    // which the MySQL provider emits as AUTO_INCREMENT. An insert that leaves it
                    // unset gets the next counter value, and the primary key makes any duplicate
                    // value fail.
                    table.PrimaryKey("PK_AllegroUzytkowniks", x => x.AllegroUzytkownikID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Type, Status and Label are required ints with no foreign key or check constraint, so
            // any integer is accepted and the schema gives them no meaning. Start and End are
            // datetime(6), keeping microseconds, and nothing requires End to follow Start.
            // Appointments, created much later, repeats these columns and adds KotrahentID, but no
            // constraint links the two tables.
            migrationBuilder.CreateTable(
                name: "AppointmentBases",
                columns: table => new
                {
                    AppointmentBaseID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<int>(type: "int", nullable: false),
                    AppointmentId = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Status = table.Column<int>(type: "int", nullable: false),
                    Label = table.Column<int>(type: "int", nullable: false),
                    Start = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    End = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    AllDay = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Subject = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Location = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ResourceIDs = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Notes = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AppointmentBases", x => x.AppointmentBaseID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Created early because WartoscCechies and the CechaTowaruTowars join table both point
            // here. A row cannot be deleted while a WartoscCechies row names it, because that key
            // uses NO ACTION, but its CechaTowaruTowars pairings are removed by cascade.
            migrationBuilder.CreateTable(
                name: "CechaTowarus",
                columns: table => new
                {
                    CechaTowaruID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CechaTowarus", x => x.CechaTowaruID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds a single nullable longtext column besides the key. No foreign key in this
            // schema points here, and Dokuments keeps its own DodatkowyTekst text rather than a
            // reference.
            migrationBuilder.CreateTable(
                name: "DodatkoweTeksty",
                columns: table => new
                {
                    DodatkowyTekstID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Text = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DodatkoweTeksty", x => x.DodatkowyTekstID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Wartosc is a double, so it holds binary floating-point values rather than exact
            // decimals. PozycjaDokumentus.FunduszPromocjiID is the only foreign key that points
            // here, and it is nullable.
            migrationBuilder.CreateTable(
                name: "FunduszPromocjis",
                columns: table => new
                {
                    FunduszPromocjiID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Wartosc = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FunduszPromocjis", x => x.FunduszPromocjiID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced by the nullable Towars.GrupaTowarowID, so a Towars row may have no group.
            // A group that is in use cannot be deleted, because that key uses the default NO
            // ACTION.
            migrationBuilder.CreateTable(
                name: "GrupaTowarows",
                columns: table => new
                {
                    GrupaTowarowID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GrupaTowarows", x => x.GrupaTowarowID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced only from the nullable PrzelewUS.IdentyfikatorOkresuID. Symbol, Numer,
            // Opis and FullName are free text with no unique index, so the same Symbol may appear
            // on several rows.
            migrationBuilder.CreateTable(
                name: "IdentyfikatorOkresus",
                columns: table => new
                {
                    IdentyfikatorOkresuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Symbol = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Numer = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Opis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FullName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IdentyfikatorOkresus", x => x.IdentyfikatorOkresuID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // IloscDni and TypInterwalu are required ints with no database default, so every
            // insert must supply both. FakturaCyklicznas.InterwalID is required and points here,
            // so a FakturaCyklicznas row needs an existing Interwals row before it can be saved.
            migrationBuilder.CreateTable(
                name: "Interwals",
                columns: table => new
                {
                    InterwalID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IloscDni = table.Column<int>(type: "int", nullable: false),
                    TypInterwalu = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Interwals", x => x.InterwalID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from Towars, where the key is optional, and from PozycjaDokumentus, where
            // it is required. A PozycjaDokumentus insert therefore fails unless its
            // JednostkaMiaryID already exists here.
            migrationBuilder.CreateTable(
                name: "JednostkaMiaries",
                columns: table => new
                {
                    JednostkaMiaryID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_JednostkaMiaries", x => x.JednostkaMiaryID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Parent of TypDokumentus, whose KategoriaDokumentowID is required.
            // KategorieDokumentowEnum is a required int with no check constraint, so its valid
            // values are not fixed by the schema.
            migrationBuilder.CreateTable(
                name: "KategoriaDokumentows",
                columns: table => new
                {
                    KategoriaDokumentowID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KategorieDokumentowEnum = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KategoriaDokumentows", x => x.KategoriaDokumentowID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Stores Kod and Miasto as nullable text with no foreign keys in or out. No index is
            // built on Kod, so a lookup by Kod has to scan the table.
            migrationBuilder.CreateTable(
                name: "KodPocztowies",
                columns: table => new
                {
                    KodPocztowyID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Kod = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Miasto = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KodPocztowies", x => x.KodPocztowyID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Domyslne is a required tinyint(1) flag, and nothing limits how many rows set it.
            // FakturaCyklicznas, NotaObciazeniowas, NotaOdsetkowas and WezwanieDoZaplaties
            // reference this table, so an account they use cannot be deleted. The key column is
            // spelled KontoBankoweId.
            migrationBuilder.CreateTable(
                name: "KontoBankowes",
                columns: table => new
                {
                    KontoBankoweId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NazwaiNumerKonta = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Domyslne = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KontoBankowes", x => x.KontoBankoweId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds a name and a required int column; no table in this schema references it.
            migrationBuilder.CreateTable(
                name: "Kopertas",
                columns: table => new
                {
                    KopertaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KopertaTypEnum = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Kopertas", x => x.KopertaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Parent of the nullable Kotrahents.KotrahentGrupaID. A group can be deleted only
            // after no Kotrahents row points at it.
            migrationBuilder.CreateTable(
                name: "KotrahentGrupas",
                columns: table => new
                {
                    KotrahentGrupaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KotrahentGrupas", x => x.KotrahentGrupaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Miesiac and Rok are separate required ints. No unique index spans them, so the same
            // pair can be stored twice, and their ranges are not checked.
            migrationBuilder.CreateTable(
                name: "KPiRStatusMiesiacas",
                columns: table => new
                {
                    KPiRStatusMiesiacaId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Miesiac = table.Column<int>(type: "int", nullable: false),
                    Rok = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KPiRStatusMiesiacas", x => x.KPiRStatusMiesiacaId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable Dokuments.KrajPrzeznaczeniaID. Dokuments also keeps
            // KrajPrzeznaczeniaNazwa and KrajPrzeznaczeniaISO as its own text columns, so those
            // values stay as written even if the row here changes later.
            migrationBuilder.CreateTable(
                name: "KrajPrzeznaczenias",
                columns: table => new
                {
                    KrajPrzeznaczeniaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SymbolISO = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AngielskaNazwa = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CzyUE = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KrajPrzeznaczenias", x => x.KrajPrzeznaczeniaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same shape as KrajPrzeznaczenias without AngielskaNazwa. Podatniks.KrajID points
            // here, while Podatniks also has a free-text Country column that is not linked to this
            // table.
            migrationBuilder.CreateTable(
                name: "Krajs",
                columns: table => new
                {
                    KrajID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SymbolISO = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CzyUE = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Krajs", x => x.KrajID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unlike most tables, its text columns use bounded varchar lengths, which lets MySQL
            // index KSeFNumber, KSeFStatus and InvoiceIdentifier directly; at utf8mb4 a
            // varchar(250) key takes up to 1000 bytes. AmountGross is decimal(18,4): up to 14
            // digits before the point and 4 after, for example 12345678901234.5678. CreatedAt and
            // UpdatedAt are required with no database default, so every insert must supply them.
            // No foreign key links this table to Dokuments.
            migrationBuilder.CreateTable(
                name: "KSeFInvoices",
                columns: table => new
                {
                    KSeFInvoiceID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KSeFNumber = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KSeFStatus = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KSeFReferenceNumber = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KSeFSessionRef = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    InvoiceNumber = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    InvoiceType = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    InvoiceIdentifier = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SellerNIP = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BuyerNIP = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AmountGross = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: true),
                    InvoiceHash = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ErrorMessage = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SentDate = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    InvoiceDate = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    AcquisitionDate = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KSeFInvoices", x => x.KSeFInvoiceID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row pairs one Identyfikator with a text column for each translation and a
            // required TypTlumaczenia int. Identyfikator is longtext with no unique index, so
            // duplicates are possible and a lookup by it may return several rows.
            migrationBuilder.CreateTable(
                name: "LocalizedStringsForPrintings",
                columns: table => new
                {
                    LocalizedStringsForPrintingID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Identyfikator = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TranslatedStringPLN = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TranslatedStringENU = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TranslatedStringDEU = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TranslatedStringFRA = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TranslatedStringCZH = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TranslatedStringSE = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypTlumaczenia = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LocalizedStringsForPrintings", x => x.LocalizedStringsForPrintingID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DataOperacji is a required datetime(6) and TypZdarzeniaEnum a required int. There is
            // no index on either, so filtering by date or type scans the table.
            migrationBuilder.CreateTable(
                name: "Logs",
                columns: table => new
                {
                    LogID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataOperacji = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    TypZdarzeniaEnum = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Logs", x => x.LogID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from Dokuments, PozycjaDokumentus and StanMagazynowies, and twice from
            // DokumentMags. Every one of those keys blocks deletion while rows point here:
            // DokumentMags does it with explicit Restrict, the rest with the default NO ACTION.
            migrationBuilder.CreateTable(
                name: "Magazyns",
                columns: table => new
                {
                    MagazynID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Magazyns", x => x.MagazynID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lookup for the nullable PrzelewUS.NumerRokuID; Name and Symbol are free text with no
            // uniqueness.
            migrationBuilder.CreateTable(
                name: "NumerRokus",
                columns: table => new
                {
                    NumerRokuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Symbol = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NumerRokus", x => x.NumerRokuID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Pieczatka holds raw bytes as longblob, which allows up to 4 GB per value in MySQL.
            // PieczatkaSkala is text rather than a number, so the schema does not validate it.
            // isDomyslny and isOdbiorca are independent flags, and several rows may set
            // isDomyslny. FakturaCyklicznas.OdbiorcaDokumentuID is the only key pointing here.
            migrationBuilder.CreateTable(
                name: "OdbiorcaDokumentus",
                columns: table => new
                {
                    OdbiorcaDokumentuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Nazwisko = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    isDomyslny = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    isOdbiorca = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Email = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Pieczatka = table.Column<byte[]>(type: "longblob", nullable: true),
                    PieczatkaSkala = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OdbiorcaDokumentus", x => x.OdbiorcaDokumentuID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Rok is stored as text, while PodstawaSpoleczne and PodstawaZdrowotne are exact
            // decimal(18,4). TerminDzien is a required int whose range is not checked. SkladkaZUS
            // rows reference this table through a required key, so a row here cannot be deleted
            // while they exist.
            migrationBuilder.CreateTable(
                name: "OpcjaSkladekZUS",
                columns: table => new
                {
                    OpcjaSkladekZUSID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Rok = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PodstawaSpoleczne = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    PodstawaZdrowotne = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    TerminDzien = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OpcjaSkladekZUS", x => x.OpcjaSkladekZUSID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Kotrahents.PoziomCenowyID is required and points here, so at least one row must
            // exist before any Kotrahents row can be inserted.
            migrationBuilder.CreateTable(
                name: "PoziomCenowies",
                columns: table => new
                {
                    PoziomCenowyID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PoziomCenowies", x => x.PoziomCenowyID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Parent of ProfilGrupaDokumentus and ProfilModuls, both linked with cascade delete,
            // and of Uzytkowniks through a nullable key with NO ACTION. Deleting a Profils row
            // removes its ProfilGrupaDokumentus and ProfilModuls rows, but it fails while any
            // Uzytkowniks row still holds its ProfilID.
            migrationBuilder.CreateTable(
                name: "Profils",
                columns: table => new
                {
                    ProfilID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CzyAdministrator = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CzySystemowy = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Profils", x => x.ProfilID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lookup behind the nullable Podatniks.RodzajPodatnikaID. RodzajPodatnikaEnum is
            // stored as a required int beside the name.
            migrationBuilder.CreateTable(
                name: "RodzajPodatnikas",
                columns: table => new
                {
                    RodzajPodatnikaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RodzajPodatnikaEnum = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RodzajPodatnikas", x => x.RodzajPodatnikaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // PrzelewUS.RodzajPrzelewuID is required and references this table, so every PrzelewUS
            // insert needs a matching row here. RodzajPrzelewuEnum is a required int with no
            // check.
            migrationBuilder.CreateTable(
                name: "RodzajPrzelewus",
                columns: table => new
                {
                    RodzajPrzelewuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RodzajPrzelewuEnum = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RodzajPrzelewus", x => x.RodzajPrzelewuID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Parent of StawkaVATs through the required RodzajStawkiVATID. Towars and
            // PozycjaDokumentus reference StawkaVATs in turn, so this table heads a chain in which
            // each level blocks deletes while rows below still exist.
            migrationBuilder.CreateTable(
                name: "RodzajStawkiVATs",
                columns: table => new
                {
                    RodzajStawkiVATID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RodzajStawkiVATs", x => x.RodzajStawkiVATID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Name plus KodTransakcji, both free text; referenced from the nullable
            // Dokuments.RodzajTransakcjiID.
            migrationBuilder.CreateTable(
                name: "RodzajTransakcjis",
                columns: table => new
                {
                    RodzajTransakcjiID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KodTransakcji = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RodzajTransakcjis", x => x.RodzajTransakcjiID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same shape as RodzajTransakcjis with KodTransportu; referenced from the nullable
            // Dokuments.RodzajTransportuID.
            migrationBuilder.CreateTable(
                name: "RodzajTransportus",
                columns: table => new
                {
                    RodzajTransportuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KodTransportu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RodzajTransportus", x => x.RodzajTransportuID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds one required int besides the key, with no unique index, so the same Rozmiar
            // value may appear on more than one row.
            migrationBuilder.CreateTable(
                name: "RozmiarCzcionkis",
                columns: table => new
                {
                    RozmiarCzcionkiID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Rozmiar = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RozmiarCzcionkis", x => x.RozmiarCzcionkiID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A wide record, mostly nullable text and dates. The required numbers
            // StawkaKilometrowki, SumaPolisyAC, IloscOsob, Ladownosc, StanLicznika, PrzegladCoKM
            // and PrzegladCoMSC have no database default, so every insert must supply them.
            // StawkaKilometrowki and SumaPolisyAC are decimal(18,4), exact to four places.
            // KilometrowkaWydateks and Przejazds both depend on the key column SamochodId.
            migrationBuilder.CreateTable(
                name: "Samochods",
                columns: table => new
                {
                    SamochodId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerRejestracyjny = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataRejestracji = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    MarkaiModel = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    VIN = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerSilnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Firma = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ImieINazwisko = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Adres = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Kod = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Miejscowosc = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Telefon = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Email = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TelKomorkowy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Fax = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PojemnoscSilnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    isCiezarowy = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    StawkaKilometrowki = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    IloscOsob = table.Column<int>(type: "int", nullable: false),
                    Ladownosc = table.Column<int>(type: "int", nullable: false),
                    BadanieTechniczne = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    Ubezpieczenie = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    isACOC = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SumaPolisyAC = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    StanLicznika = table.Column<int>(type: "int", nullable: false),
                    StanData = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    PrzegladCoKM = table.Column<int>(type: "int", nullable: false),
                    PrzegladCoMSC = table.Column<int>(type: "int", nullable: false),
                    OstatniPrzeglad = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    NastepnyPrzegladDo = table.Column<DateTime>(type: "datetime(6)", nullable: true)
                },
                constraints: table =>
                {
                    // SamochodId is written with a lowercase d, and the keys from
                    // KilometrowkaWydateks and Przejazds name the principal column with that same
                    // spelling.
                    table.PrimaryKey("PK_Samochods", x => x.SamochodId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable Dokuments.SposobRozliczeniaID; holds only a name.
            migrationBuilder.CreateTable(
                name: "SposobRozliczenias",
                columns: table => new
                {
                    SposobRozliczeniaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SposobRozliczenias", x => x.SposobRozliczeniaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same columns as TypIdentyfikatoras and, without Numer, as IdentyfikatorOkresus.
            // PrzelewUS.SymbolFormularzaID is the only key pointing here.
            migrationBuilder.CreateTable(
                name: "SymbolFormularzas",
                columns: table => new
                {
                    SymbolFormularzaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Symbol = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Opis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FullName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SymbolFormularzas", x => x.SymbolFormularzaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds Temat and Tresc as nullable text. No table references it, and the key column
            // is spelled SzablonEmailId.
            migrationBuilder.CreateTable(
                name: "SzablonEmails",
                columns: table => new
                {
                    SzablonEmailId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Temat = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Tresc = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SzablonEmails", x => x.SzablonEmailId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable PrzelewUS.TypIdentyfikatoraID; Symbol, Opis and
            // FullName are free text.
            migrationBuilder.CreateTable(
                name: "TypIdentyfikatoras",
                columns: table => new
                {
                    TypIdentyfikatoraID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Symbol = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Opis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FullName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypIdentyfikatoras", x => x.TypIdentyfikatoraID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // isShortYear is a required flag next to a free-text Format. Numeracjas.TypNumeracjiID
            // is required and points here, so a numbering type must exist before any Numeracjas
            // row that uses it.
            migrationBuilder.CreateTable(
                name: "TypNumeracjis",
                columns: table => new
                {
                    TypNumeracjiID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Format = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    isShortYear = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypNumeracjis", x => x.TypNumeracjiID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable PrzelewUS.TypPrzelewuID; holds only a name.
            migrationBuilder.CreateTable(
                name: "TypPrzelewus",
                columns: table => new
                {
                    TypPrzelewuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypPrzelewus", x => x.TypPrzelewuID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // KotrahentKontakts.TypSpotkaniaID is required and points here. TypSpotkaniaEnum is a
            // required int with no check.
            migrationBuilder.CreateTable(
                name: "TypSpotkanias",
                columns: table => new
                {
                    TypSpotkaniaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypSpotkaniaEnum = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypSpotkanias", x => x.TypSpotkaniaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Uzytkowniks.TypUzytkownikaID is required and points here, so a row must exist before
            // any Uzytkowniks insert.
            migrationBuilder.CreateTable(
                name: "TypUzytkownikas",
                columns: table => new
                {
                    TypUzytkownikaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypUzytkownikaEnum = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypUzytkownikas", x => x.TypUzytkownikaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DomyslnyTekst holds text per row. WezwanieDoZaplaties.TypWezwaniaID is required and
            // references this table, so a row in use cannot be deleted.
            migrationBuilder.CreateTable(
                name: "TypWezwanias",
                columns: table => new
                {
                    TypWezwaniaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypWezwaniaEnum = table.Column<int>(type: "int", nullable: false),
                    DomyslnyTekst = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypWezwanias", x => x.TypWezwaniaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable PrzelewUS.TypWplatyZUSID. The table name has no plural
            // ending, and the key and index names below spell it the same way.
            migrationBuilder.CreateTable(
                name: "TypWplatyZUS",
                columns: table => new
                {
                    TypWplatyZUSID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Symbol = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FullName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypWplatyZUS", x => x.TypWplatyZUSID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Wartosc is a double, as in FunduszPromocjis. NotaOdsetkowas.TypZobowiazaniaId is
            // required and references this table through the key column spelled TypZobowiazaniaId.
            migrationBuilder.CreateTable(
                name: "TypZobowiazanias",
                columns: table => new
                {
                    TypZobowiazaniaId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Wartosc = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypZobowiazanias", x => x.TypZobowiazaniaId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable PrzelewUS.TypZUSPrzelewID; Name, Konto and Prefix are
            // all free text.
            migrationBuilder.CreateTable(
                name: "TypZUSPrzelews",
                columns: table => new
                {
                    TypZUSPrzelewID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Konto = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Prefix = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypZUSPrzelews", x => x.TypZUSPrzelewID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Stores a required date, an exact decimal(18,4) Kwota and optional Uwagi. Nothing
            // references it, and no index exists on DataSprzedazy.
            migrationBuilder.CreateTable(
                name: "UproszczoneRejestrySprzedazy",
                columns: table => new
                {
                    UproszczonyRejestrSprzedazyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DataSprzedazy = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Kwota = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Uwagi = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UproszczoneRejestrySprzedazy", x => x.UproszczonyRejestrSprzedazyId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The key column is UrzadskarbowyID with a lowercase s, and Podatniks uses the same
            // spelling for its nullable reference. The address-like columns are plain nullable
            // text.
            migrationBuilder.CreateTable(
                name: "UrzadSkarbowies",
                columns: table => new
                {
                    UrzadskarbowyID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Wojewodztwo = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Code = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Miasto = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Ulica = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Telefon = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Email = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UrzadSkarbowies", x => x.UrzadskarbowyID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds a single nullable longtext column besides its key, and no foreign key points
            // at it.
            migrationBuilder.CreateTable(
                name: "Uwagis",
                columns: table => new
                {
                    UwagiID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UwagiText = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Uwagis", x => x.UwagiID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // CultureInfo is plain text that the schema does not validate. Dokuments.WalutaID is
            // nullable and points here, while Dokuments also keeps its own SymbolWaluty text.
            migrationBuilder.CreateTable(
                name: "Walutas",
                columns: table => new
                {
                    WalutaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CultureInfo = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Walutas", x => x.WalutaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable Dokuments.WarunekDostawyID; Name and Symbol are free
            // text.
            migrationBuilder.CreateTable(
                name: "WarunekDostawies",
                columns: table => new
                {
                    WarunekDostawyID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Symbol = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WarunekDostawies", x => x.WarunekDostawyID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable Dokuments.WersjaJezykowaID; holds only a name.
            migrationBuilder.CreateTable(
                name: "WersjaJezykowas",
                columns: table => new
                {
                    WersjaJezykowaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WersjaJezykowas", x => x.WersjaJezykowaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Referenced from the nullable Podatniks.WojewodztwoID. UrzadSkarbowies has its own
            // Wojewodztwo text column, which is not linked to this table.
            migrationBuilder.CreateTable(
                name: "Wojewodztwoes",
                columns: table => new
                {
                    WojewodztwoID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Wojewodztwoes", x => x.WojewodztwoID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // PolaczenieSklepus.ZrodloDanychID is required and points here, so a row must exist
            // before any PolaczenieSklepus insert. ZrodloDanychEnum is a required int.
            migrationBuilder.CreateTable(
                name: "ZrodloDanyches",
                columns: table => new
                {
                    ZrodloDanychID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ZrodloDanychEnum = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ZrodloDanyches", x => x.ZrodloDanychID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The first table with an inline foreign key, so it has to come after CechaTowarus.
            // CechaTowaruID is required, so every row names an existing CechaTowarus row.
            migrationBuilder.CreateTable(
                name: "WartoscCechies",
                columns: table => new
                {
                    WartoscCechyID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CechaTowaruID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WartoscCechies", x => x.WartoscCechyID);
                    // No onDelete is given, and the builder then uses NO ACTION; on MySQL that
                    // rejects deleting a CechaTowarus row while values here still point at it.
                    table.ForeignKey(
                        name: "FK_WartoscCechies_CechaTowarus_CechaTowaruID",
                        column: x => x.CechaTowaruID,
                        principalTable: "CechaTowarus",
                        principalColumn: "CechaTowaruID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // TypDokumentuID is a required column in Numeracjas, DokumentKasowies, DokumentMags,
            // Dokuments and FakturaCyklicznas, and every one of those tables points here. A type
            // in use therefore cannot be deleted. This table's own KategoriaDokumentowID is
            // required too.
            migrationBuilder.CreateTable(
                name: "TypDokumentus",
                columns: table => new
                {
                    TypDokumentuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypyDokumentowEnum = table.Column<int>(type: "int", nullable: false),
                    KategoriaDokumentowID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypDokumentus", x => x.TypDokumentuID);
                    // NO ACTION on a required column: a KategoriaDokumentows row cannot be removed
                    // while any type still belongs to it.
                    table.ForeignKey(
                        name: "FK_TypDokumentus_KategoriaDokumentows_KategoriaDokumentowID",
                        column: x => x.KategoriaDokumentowID,
                        principalTable: "KategoriaDokumentows",
                        principalColumn: "KategoriaDokumentowID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Miesiac is text and MiesiacInt a separate required int, and the schema does not keep
            // the two consistent. Spoleczne, Zdrowotne and Fundusz are exact decimal(18,4).
            migrationBuilder.CreateTable(
                name: "SkladkaZUS",
                columns: table => new
                {
                    SkladkaZUSID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Miesiac = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MiesiacInt = table.Column<int>(type: "int", nullable: false),
                    Spoleczne = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Zdrowotne = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Fundusz = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    OpcjaSkladekZUSID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SkladkaZUS", x => x.SkladkaZUSID);
                    // Required and NO ACTION, so each SkladkaZUS row belongs to exactly one
                    // OpcjaSkladekZUS row, and that row cannot be deleted first.
                    table.ForeignKey(
                        name: "FK_SkladkaZUS_OpcjaSkladekZUS_OpcjaSkladekZUSID",
                        column: x => x.OpcjaSkladekZUSID,
                        principalTable: "OpcjaSkladekZUS",
                        principalColumn: "OpcjaSkladekZUSID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Grupa is a required int, and Wystawianie, Edycja and Usuwanie are three required
            // flags. No unique index covers ProfilID with Grupa, so one profile can hold the same
            // Grupa twice.
            migrationBuilder.CreateTable(
                name: "ProfilGrupaDokumentus",
                columns: table => new
                {
                    ProfilGrupaDokumentuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ProfilID = table.Column<int>(type: "int", nullable: false),
                    Grupa = table.Column<int>(type: "int", nullable: false),
                    Wystawianie = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Edycja = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Usuwanie = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProfilGrupaDokumentus", x => x.ProfilGrupaDokumentuID);
                    // Cascade delete: removing a Profils row deletes its rows here in the same
                    // statement, so they need no separate cleanup.
                    table.ForeignKey(
                        name: "FK_ProfilGrupaDokumentus_Profils_ProfilID",
                        column: x => x.ProfilID,
                        principalTable: "Profils",
                        principalColumn: "ProfilID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row holds a ProfilID, a Modul int and a Dozwolony flag. As in
            // ProfilGrupaDokumentus, nothing makes ProfilID with Modul unique.
            migrationBuilder.CreateTable(
                name: "ProfilModuls",
                columns: table => new
                {
                    ProfilModulID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ProfilID = table.Column<int>(type: "int", nullable: false),
                    Modul = table.Column<int>(type: "int", nullable: false),
                    Dozwolony = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProfilModuls", x => x.ProfilModulID);
                    // Same cascade as ProfilGrupaDokumentus, so one profile delete clears both
                    // tables.
                    table.ForeignKey(
                        name: "FK_ProfilModuls_Profils_ProfilID",
                        column: x => x.ProfilID,
                        principalTable: "Profils",
                        principalColumn: "ProfilID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Wartosc is a double, like StawkaVATWartosc in the line tables. Kolejnosc is a
            // required int, and Domyslna is a flag with no limit on how many rows set it. Towars
            // references this table optionally, and PozycjaDokumentus requires it.
            migrationBuilder.CreateTable(
                name: "StawkaVATs",
                columns: table => new
                {
                    StawkaVATID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Wartosc = table.Column<double>(type: "double", nullable: false),
                    Kolejnosc = table.Column<int>(type: "int", nullable: false),
                    Domyslna = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    RodzajStawkiVATID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StawkaVATs", x => x.StawkaVATID);
                    // Required with NO ACTION, so a RodzajStawkiVATs row cannot be deleted while
                    // rates point at it.
                    table.ForeignKey(
                        name: "FK_StawkaVATs_RodzajStawkiVATs_RodzajStawkiVATID",
                        column: x => x.RodzajStawkiVATID,
                        principalTable: "RodzajStawkiVATs",
                        principalColumn: "RodzajStawkiVATID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Every row needs a SamochodId. KwotaWydatku is exact decimal(18,4), and DataWydatku
            // is optional.
            migrationBuilder.CreateTable(
                name: "KilometrowkaWydateks",
                columns: table => new
                {
                    KilometrowkaWydatekId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NazwaKosztu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Dostawca = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NazwaiNrDokumentu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataWydatku = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    SamochodId = table.Column<int>(type: "int", nullable: false),
                    KwotaWydatku = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Uwagi = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KilometrowkaWydateks", x => x.KilometrowkaWydatekId);
                    // No onDelete, so a Samochods row with expense rows cannot be deleted until
                    // those rows are removed.
                    table.ForeignKey(
                        name: "FK_KilometrowkaWydateks_Samochods_SamochodId",
                        column: x => x.SamochodId,
                        principalTable: "Samochods",
                        principalColumn: "SamochodId");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Dystans is an int, while Stawka and Koszt are separate decimal(18,4) columns. The
            // schema stores Koszt as given and computes nothing from the other two. SamochodId is
            // required.
            migrationBuilder.CreateTable(
                name: "Przejazds",
                columns: table => new
                {
                    PrzejazdId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SamochodId = table.Column<int>(type: "int", nullable: false),
                    Trasa = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Data = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    Wyjazd = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MiejsceDocelowe = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Dystans = table.Column<int>(type: "int", nullable: false),
                    Stawka = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Koszt = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Cel = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OpisDodatkowy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uwagi = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Przejazds", x => x.PrzejazdId);
                    // NO ACTION here as well, so a Samochods row that trips refer to cannot be
                    // deleted. Together with KilometrowkaWydateks, this means both child tables
                    // must be emptied for that car first.
                    table.ForeignKey(
                        name: "FK_Przejazds_Samochods_SamochodId",
                        column: x => x.SamochodId,
                        principalTable: "Samochods",
                        principalColumn: "SamochodId");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ProfilID is nullable, so a user may have no profile, while TypUzytkownikaID is
            // required. Neither key cascades, so Profils and TypUzytkownikas rows stay locked
            // while users refer to them.
            migrationBuilder.CreateTable(
                name: "Uzytkowniks",
                columns: table => new
                {
                    UzytkownikID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Password = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypUzytkownikaID = table.Column<int>(type: "int", nullable: false),
                    ProfilID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Uzytkowniks", x => x.UzytkownikID);
                    // A NULL ProfilID skips this check entirely; a non-null value must match an
                    // existing Profils row.
                    table.ForeignKey(
                        name: "FK_Uzytkowniks_Profils_ProfilID",
                        column: x => x.ProfilID,
                        principalTable: "Profils",
                        principalColumn: "ProfilID");
                    // Required reference, so Uzytkowniks rows cannot be inserted until
                    // TypUzytkownikas holds the type.
                    table.ForeignKey(
                        name: "FK_Uzytkowniks_TypUzytkownikas_TypUzytkownikaID",
                        column: x => x.TypUzytkownikaID,
                        principalTable: "TypUzytkownikas",
                        principalColumn: "TypUzytkownikaID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has eight foreign keys, and only RodzajPrzelewuID is required; the other seven
            // accept NULL, so a row can leave any of them empty. The Nazwa, Adres, Bank, Symbol
            // and Numer columns are stored as free text rather than keys, so edits to other tables
            // do not change saved rows. Kwota is exact decimal(18,4), and DataPrzelewu is
            // required.
            migrationBuilder.CreateTable(
                name: "PrzelewUS",
                columns: table => new
                {
                    PrzelewUSID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    RodzajPrzelewuID = table.Column<int>(type: "int", nullable: false),
                    NazwaPodatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdresPodatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerRachunku = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Identyfikator = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypIdentyfikatoraID = table.Column<int>(type: "int", nullable: true),
                    NazwaIAdresUS = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerRachunkuUS = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypPrzelewuID = table.Column<int>(type: "int", nullable: true),
                    NumerRokuID = table.Column<int>(type: "int", nullable: true),
                    Kwota = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    IdentyfikatorOkresuID = table.Column<int>(type: "int", nullable: true),
                    SymbolFormularzaID = table.Column<int>(type: "int", nullable: true),
                    TypZUSPrzelewID = table.Column<int>(type: "int", nullable: true),
                    NumerRachunkuZUS = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypWplatyZUSID = table.Column<int>(type: "int", nullable: true),
                    ZUSDeklaracja = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerDeklaracji = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IdentyfikatorZobowiazania = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IdentyfikatorUuzupelniajacy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NazwaOdbiorcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdresOdbiorcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BankOdbiorcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SymbolRachunkuOdbiorcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerRachunkuOdbiorcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NazwaZleceniodawcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdresZleceniodawcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BankZleceniodawcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SymbolRachunkuZleceniodawcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerRachunkuZleceniodawcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataPrzelewu = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Tytulem = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Zaplacono = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DrukNaformularzu = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PrzelewUS", x => x.PrzelewUSID);
                    // Each of the eight keys below uses the default NO ACTION, so a lookup row
                    // cannot be deleted while any PrzelewUS row names it. A NULL in a nullable key
                    // column is not checked at all.
                    table.ForeignKey(
                        name: "FK_PrzelewUS_IdentyfikatorOkresus_IdentyfikatorOkresuID",
                        column: x => x.IdentyfikatorOkresuID,
                        principalTable: "IdentyfikatorOkresus",
                        principalColumn: "IdentyfikatorOkresuID");
                    table.ForeignKey(
                        name: "FK_PrzelewUS_NumerRokus_NumerRokuID",
                        column: x => x.NumerRokuID,
                        principalTable: "NumerRokus",
                        principalColumn: "NumerRokuID");
                    // This is the only required reference among the eight, so every transfer row
                    // must name a RodzajPrzelewus row.
                    table.ForeignKey(
                        name: "FK_PrzelewUS_RodzajPrzelewus_RodzajPrzelewuID",
                        column: x => x.RodzajPrzelewuID,
                        principalTable: "RodzajPrzelewus",
                        principalColumn: "RodzajPrzelewuID");
                    table.ForeignKey(
                        name: "FK_PrzelewUS_SymbolFormularzas_SymbolFormularzaID",
                        column: x => x.SymbolFormularzaID,
                        principalTable: "SymbolFormularzas",
                        principalColumn: "SymbolFormularzaID");
                    table.ForeignKey(
                        name: "FK_PrzelewUS_TypIdentyfikatoras_TypIdentyfikatoraID",
                        column: x => x.TypIdentyfikatoraID,
                        principalTable: "TypIdentyfikatoras",
                        principalColumn: "TypIdentyfikatoraID");
                    table.ForeignKey(
                        name: "FK_PrzelewUS_TypPrzelewus_TypPrzelewuID",
                        column: x => x.TypPrzelewuID,
                        principalTable: "TypPrzelewus",
                        principalColumn: "TypPrzelewuID");
                    table.ForeignKey(
                        name: "FK_PrzelewUS_TypWplatyZUS_TypWplatyZUSID",
                        column: x => x.TypWplatyZUSID,
                        principalTable: "TypWplatyZUS",
                        principalColumn: "TypWplatyZUSID");
                    table.ForeignKey(
                        name: "FK_PrzelewUS_TypZUSPrzelews_TypZUSPrzelewID",
                        column: x => x.TypZUSPrzelewID,
                        principalTable: "TypZUSPrzelews",
                        principalColumn: "TypZUSPrzelewID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Port is a required int with no range check. Server, HostName and the other strings
            // are free text the schema does not validate. ZrodloDanychID is required.
            migrationBuilder.CreateTable(
                name: "PolaczenieSklepus",
                columns: table => new
                {
                    PolaczenieSklepuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Server = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Port = table.Column<int>(type: "int", nullable: false),
                    BazaDanychName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Prefix = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uzytkownik = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Haslo = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    HostName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KluczAPI = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StatusZamowien = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ZrodloDanychID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PolaczenieSklepus", x => x.PolaczenieSklepuID);
                    // Required with NO ACTION: a ZrodloDanyches row cannot be deleted while any
                    // PolaczenieSklepus row uses it.
                    table.ForeignKey(
                        name: "FK_PolaczenieSklepus_ZrodloDanyches_ZrodloDanychID",
                        column: x => x.ZrodloDanychID,
                        principalTable: "ZrodloDanyches",
                        principalColumn: "ZrodloDanychID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links a TypDokumentus row to a TypNumeracjis row, with a start value NumeracjaOD and
            // two flags. TypDokumentuID is not unique, so one type may have several Numeracjas
            // rows; the schema does not choose among them.
            migrationBuilder.CreateTable(
                name: "Numeracjas",
                columns: table => new
                {
                    NumeracjaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TypNumeracjiID = table.Column<int>(type: "int", nullable: false),
                    NumeracjaOD = table.Column<int>(type: "int", nullable: false),
                    isAutoNumeracja = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ResetujMiesiecznie = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    TypDokumentuID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Numeracjas", x => x.NumeracjaID);
                    // Both references here are required and use NO ACTION, so neither parent row
                    // can be deleted while a Numeracjas row names it.
                    table.ForeignKey(
                        name: "FK_Numeracjas_TypDokumentus_TypDokumentuID",
                        column: x => x.TypDokumentuID,
                        principalTable: "TypDokumentus",
                        principalColumn: "TypDokumentuID");
                    table.ForeignKey(
                        name: "FK_Numeracjas_TypNumeracjis_TypNumeracjiID",
                        column: x => x.TypNumeracjiID,
                        principalTable: "TypNumeracjis",
                        principalColumn: "TypNumeracjiID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The three keys at the end, GrupaTowarowID, JednostkaMiaryID and StawkaVATID, are
            // nullable, so a row can exist with none of them. The six CenaNetto and CenaBrutto
            // columns are required exact decimals that nothing ties to each other. Photo is
            // longblob, and IloscTowaru is text rather than a number. CechaTowaruTowars,
            // StanMagazynowies, TowarTowars, PozycjaDokumentuMags, PozycjaDokumentus and
            // PozycjaUmowies all point here.
            migrationBuilder.CreateTable(
                name: "Towars",
                columns: table => new
                {
                    TowarID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Photo = table.Column<byte[]>(type: "longblob", nullable: true),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Symbol = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PKWiU = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypTowaruEnum = table.Column<int>(type: "int", nullable: false),
                    isTowar = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    EwidencjaStanu = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SpozaCennika = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CechyTowaru = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CN = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WszystkieTag = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NrFakturyZakupu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Dostawca = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataPrzyjscia = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    DataWyjscia = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    LinkZdjecia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CenaZakupu = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: true),
                    OdliczVATProcent = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: true),
                    SprawdzajPisownie = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    KsiegowacJakoSrodekTrwaly = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IloscTowaru = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CenaNettoA = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    CenaNettoB = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    CenaNettoC = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    CenaBruttoA = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    CenaBruttoB = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    CenaBruttoC = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    GrupaTowarowID = table.Column<int>(type: "int", nullable: true),
                    JednostkaMiaryID = table.Column<int>(type: "int", nullable: true),
                    StawkaVATID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Towars", x => x.TowarID);
                    // All three references accept NULL, so a product can be saved before its
                    // group, unit or rate is chosen.
                    table.ForeignKey(
                        name: "FK_Towars_GrupaTowarows_GrupaTowarowID",
                        column: x => x.GrupaTowarowID,
                        principalTable: "GrupaTowarows",
                        principalColumn: "GrupaTowarowID");
                    table.ForeignKey(
                        name: "FK_Towars_JednostkaMiaries_JednostkaMiaryID",
                        column: x => x.JednostkaMiaryID,
                        principalTable: "JednostkaMiaries",
                        principalColumn: "JednostkaMiaryID");
                    table.ForeignKey(
                        name: "FK_Towars_StawkaVATs_StawkaVATID",
                        column: x => x.StawkaVATID,
                        principalTable: "StawkaVATs",
                        principalColumn: "StawkaVATID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A join table with no surrogate key, so it has no identity column. The composite
            // primary key makes each pair unique. This definition is dropped and rebuilt near the
            // end of Up, so anything attached to it in between does not survive.
            migrationBuilder.CreateTable(
                name: "CechaTowaruTowars",
                columns: table => new
                {
                    CechaTowaru_CechaTowaruID = table.Column<int>(type: "int", nullable: false),
                    Towar_TowarID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // CechaTowaru_CechaTowaruID comes first in the key, so MySQL can use the key
                    // for lookups on that column alone. Lookups by Towar_TowarID need the separate
                    // index created later.
                    table.PrimaryKey("PK_CechaTowaruTowars", x => new { x.CechaTowaru_CechaTowaruID, x.Towar_TowarID });
                    // Both keys cascade, so deleting either a CechaTowarus row or a Towars row
                    // removes its pairings here.
                    table.ForeignKey(
                        name: "FK_CechaTowaruTowars_CechaTowarus_CechaTowaru_CechaTowaruID",
                        column: x => x.CechaTowaru_CechaTowaruID,
                        principalTable: "CechaTowarus",
                        principalColumn: "CechaTowaruID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_CechaTowaruTowars_Towars_Towar_TowarID",
                        column: x => x.Towar_TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Ilosc is an exact decimal(18,4) for each TowarID and MagazynID. No unique index
            // covers that pair, so two rows for the same TowarID and MagazynID can coexist.
            migrationBuilder.CreateTable(
                name: "StanMagazynowies",
                columns: table => new
                {
                    StanMagazynowyID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Ilosc = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    TowarID = table.Column<int>(type: "int", nullable: false),
                    MagazynID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StanMagazynowies", x => x.StanMagazynowyID);
                    // Required with NO ACTION: a Magazyns row that holds stock rows cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_StanMagazynowies_Magazyns_MagazynID",
                        column: x => x.MagazynID,
                        principalTable: "Magazyns",
                        principalColumn: "MagazynID");
                    // Same rule toward Towars: stock rows must be removed before their product.
                    table.ForeignKey(
                        name: "FK_StanMagazynowies_Towars_TowarID",
                        column: x => x.TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Pairs Towars with Towars: both columns reference TowarID. The composite key forbids
            // the same ordered pair twice, yet allows both (1,2) and (2,1), and even (3,3). This
            // table is also dropped and recreated at the end of Up.
            migrationBuilder.CreateTable(
                name: "TowarTowars",
                columns: table => new
                {
                    Towar_TowarID = table.Column<int>(type: "int", nullable: false),
                    Towar_TowarID1 = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TowarTowars", x => new { x.Towar_TowarID, x.Towar_TowarID1 });
                    // Neither key here cascades, so a Towars row that appears in any pair, in
                    // either column, cannot be deleted until those pair rows are removed.
                    table.ForeignKey(
                        name: "FK_TowarTowars_Towars_Towar_TowarID",
                        column: x => x.Towar_TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID");
                    table.ForeignKey(
                        name: "FK_TowarTowars_Towars_Towar_TowarID1",
                        column: x => x.Towar_TowarID1,
                        principalTable: "Towars",
                        principalColumn: "TowarID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same columns as AppointmentBases plus a required KotrahentID, and the key column is
            // named ID. Kotrahents does not exist yet, so the key on KotrahentID is added by
            // AddForeignKey once all tables are built.
            migrationBuilder.CreateTable(
                name: "Appointments",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<int>(type: "int", nullable: false),
                    AppointmentId = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Status = table.Column<int>(type: "int", nullable: false),
                    Label = table.Column<int>(type: "int", nullable: false),
                    Start = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    End = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    AllDay = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Subject = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Location = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ResourceIDs = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Notes = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KotrahentID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Appointments", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Created before its parent DeklaracjaVIUDs, so DeklaracjaVIUDId gets its foreign key
            // only near the end. StawkaVAT, WartoscNetto and KwotaVAT are independent
            // decimal(18,4) columns, and the schema derives none from the others.
            migrationBuilder.CreateTable(
                name: "DeklaracjaVIUDPozycjas",
                columns: table => new
                {
                    DeklaracjaVIUDPozycjaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeklaracjaVIUDId = table.Column<int>(type: "int", nullable: false),
                    ZPolski = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    KrajWysylki = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KrajKonsumpcji = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RodzajStawki = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StawkaVAT = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    WartoscNetto = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    KwotaVAT = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeklaracjaVIUDPozycjas", x => x.DeklaracjaVIUDPozycjaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Rok and Kwartal are required ints with unchecked ranges, and nothing makes
            // PodatnikID, Rok and Kwartal unique together. PodatnikID is required; its key is
            // added after Podatniks exists.
            migrationBuilder.CreateTable(
                name: "DeklaracjaVIUDs",
                columns: table => new
                {
                    DeklaracjaVIUDId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Rok = table.Column<int>(type: "int", nullable: false),
                    Kwartal = table.Column<int>(type: "int", nullable: false),
                    DataWystawienia = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    CelZlozenia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerReferencyjny = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PodatnikID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeklaracjaVIUDs", x => x.DeklaracjaVIUDId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has the numbering columns shared with DokumentMags and Dokuments: NumerDokumentu as
            // text plus NumerAsInt, NumerMiesiaca and NumerRoku as ints, none of them unique.
            // Kasa, Przychod and Rozchod are separate exact decimals. Only TypDokumentuID is bound
            // inline; the keys for the required KotrahentID and PodatnikID come later.
            migrationBuilder.CreateTable(
                name: "DokumentKasowies",
                columns: table => new
                {
                    DokumentKasowyID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Miejscowosc = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KotrahentID = table.Column<int>(type: "int", nullable: false),
                    PodatnikID = table.Column<int>(type: "int", nullable: false),
                    Kasa = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Przychod = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Rozchod = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Tytulem = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NrESVAT = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uwagi = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Wystawca = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Odbiorca = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataWystawienia = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    NumerDokumentu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerAsInt = table.Column<int>(type: "int", nullable: false),
                    NumerMiesiaca = table.Column<int>(type: "int", nullable: false),
                    NumerRoku = table.Column<int>(type: "int", nullable: false),
                    TypDokumentuID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DokumentKasowies", x => x.DokumentKasowyID);
                    // The one inline key of this table; NO ACTION keeps a TypDokumentus row in
                    // place while documents use it.
                    table.ForeignKey(
                        name: "FK_DokumentKasowies_TypDokumentus_TypDokumentuID",
                        column: x => x.TypDokumentuID,
                        principalTable: "TypDokumentus",
                        principalColumn: "TypDokumentuID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Two required keys to Magazyns, MagazynDocelowyID and MagazynZrodlowyID, and nothing
            // stops both from naming the same row. Dokument_DokumentID is nullable and later gets
            // a unique index and a key to Dokuments, so at most one row here points at any one
            // Dokuments row.
            migrationBuilder.CreateTable(
                name: "DokumentMags",
                columns: table => new
                {
                    DokumentMagID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    MiejsceWystawienia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DodatkowyOpis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KotrahentID = table.Column<int>(type: "int", nullable: false),
                    PodatnikID = table.Column<int>(type: "int", nullable: false),
                    MagazynDocelowyID = table.Column<int>(type: "int", nullable: false),
                    MagazynZrodlowyID = table.Column<int>(type: "int", nullable: false),
                    DataPobrania = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    DataZwrotu = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    NazwaKontrahentaMag = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Dokument_DokumentID = table.Column<int>(type: "int", nullable: true),
                    DataWystawienia = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    NumerDokumentu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerAsInt = table.Column<int>(type: "int", nullable: false),
                    NumerMiesiaca = table.Column<int>(type: "int", nullable: false),
                    NumerRoku = table.Column<int>(type: "int", nullable: false),
                    TypDokumentuID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DokumentMags", x => x.DokumentMagID);
                    // Restrict works like NO ACTION on MySQL: deleting a Magazyns row used as
                    // either source or target is rejected.
                    table.ForeignKey(
                        name: "FK_DokumentMags_Magazyns_MagazynDocelowyID",
                        column: x => x.MagazynDocelowyID,
                        principalTable: "Magazyns",
                        principalColumn: "MagazynID",
                        onDelete: ReferentialAction.Restrict);
                    // Second key into the same Magazyns table; the two distinct constraint names
                    // let both coexist on one table.
                    table.ForeignKey(
                        name: "FK_DokumentMags_Magazyns_MagazynZrodlowyID",
                        column: x => x.MagazynZrodlowyID,
                        principalTable: "Magazyns",
                        principalColumn: "MagazynID",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DokumentMags_TypDokumentus_TypDokumentuID",
                        column: x => x.TypDokumentuID,
                        principalTable: "TypDokumentus",
                        principalColumn: "TypDokumentuID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // JM, StawkaVATNazwa and StawkaVATWartosc are stored as values rather than keys, so
            // later changes to a unit or rate leave these rows unchanged. DokumentMagID and
            // TowarID are required.
            migrationBuilder.CreateTable(
                name: "PozycjaDokumentuMags",
                columns: table => new
                {
                    PozycjaDokumentuMagID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DokumentMagID = table.Column<int>(type: "int", nullable: false),
                    TowarID = table.Column<int>(type: "int", nullable: false),
                    Ilosc = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Uwagi = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    JM = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StawkaVATNazwa = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StawkaVATWartosc = table.Column<double>(type: "double", nullable: false),
                    CenaNettoA = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PozycjaDokumentuMags", x => x.PozycjaDokumentuMagID);
                    // No cascade: deleting a DokumentMags row fails while rows here still
                    // reference it, so they must be removed first.
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentuMags_DokumentMags_DokumentMagID",
                        column: x => x.DokumentMagID,
                        principalTable: "DokumentMags",
                        principalColumn: "DokumentMagID");
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentuMags_Towars_TowarID",
                        column: x => x.TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The largest table. Ten keys are declared inline, including a self-reference through
            // OryginalnyDokumentID. FakturaCyklicznaID, FormaPlatnosciID, KotrahentID, PodatnikID
            // and TerminZaplatyID get their keys in the AddForeignKey block. DokumentMagID has no
            // key. The Nabywcy and Platnika columns are text that keeps its value when Kotrahents
            // changes. PrzelicznikWaluty is decimal(12,4), so at most 8 digits before the point,
            // e.g. 4.3215.
            migrationBuilder.CreateTable(
                name: "Dokuments",
                columns: table => new
                {
                    DokumentID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    MagazynID = table.Column<int>(type: "int", nullable: true),
                    DataZakonczenia = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    TerminRealizacji = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    DataZamowienia = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    CzyCalyMiesiac = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    MiejsceWystawienia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FormaPlatnosciID = table.Column<int>(type: "int", nullable: true),
                    WalutaID = table.Column<int>(type: "int", nullable: true),
                    WersjaJezykowaID = table.Column<int>(type: "int", nullable: true),
                    TerminZaplatyID = table.Column<int>(type: "int", nullable: true),
                    FakturaCyklicznaID = table.Column<int>(type: "int", nullable: true),
                    KontoBankowe = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uwagi = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Opis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DodatkowyTekst = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NrZamowienia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NrPrzesylki = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataWysylki = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    FirmaSpedycyjna = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KosztyWysylki = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    StatusZamowienia = table.Column<int>(type: "int", nullable: false),
                    EmailWysylki = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CzyPrzeliczycWalute = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    PrzelicznikWaluty = table.Column<decimal>(type: "decimal(12,4)", precision: 12, scale: 4, nullable: false),
                    SymbolWaluty = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OfertaOpis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OfertaWarunkiPlatnosci = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OfertaTerminWykonania = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OfertaTekstStaly = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SposobRozliczeniaID = table.Column<int>(type: "int", nullable: true),
                    KotrahentID = table.Column<int>(type: "int", nullable: true),
                    PodatnikID = table.Column<int>(type: "int", nullable: true),
                    KrajPrzeznaczeniaNazwa = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KrajPrzeznaczeniaISO = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KrajPrzeznaczeniaID = table.Column<int>(type: "int", nullable: true),
                    WarunekDostawyID = table.Column<int>(type: "int", nullable: true),
                    RodzajTransportuID = table.Column<int>(type: "int", nullable: true),
                    RodzajTransakcjiID = table.Column<int>(type: "int", nullable: true),
                    OryginalnyDokumentID = table.Column<int>(type: "int", nullable: true),
                    MiejsceDostawy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Rabat = table.Column<int>(type: "int", nullable: false),
                    SposobSprzedazy = table.Column<int>(type: "int", nullable: false),
                    Zaplacono = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Pozostalo = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    WartoscBrutto = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    TowarOtrzymano = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OdbiorcaDokumentu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WystawcaDokumentu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DokumentMagID = table.Column<int>(type: "int", nullable: true),
                    DataZaplaty = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    DrukujKwoteRabatu = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FakturaUproszczona = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SplitPayment = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznMP = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznMarza = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznFP = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_01 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_02 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_03 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_04 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_05 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_06 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_07 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_08 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_09 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_10 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_11 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_12 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    GTU_13 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznWSTO_EE = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznIED = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznTP = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznTT_WNT = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznTT_D = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznMR_UZ = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznI_42 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznI_63 = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznB_SPV = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznB_SPV_DOSTAWA = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznB_MPV_PROWIZJA = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznKorektaPodstawy = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznOSS = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznSW = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznEE = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznSamofakturowanie = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznPodatekRozliczaNabywca = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    OznOdwrotneObciazenie = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Odliczenie50VAT = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    NazwaPlatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdresPlatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NIPPlatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KodPlatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MiejscowoscPlatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RegonPlatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TelefonPlatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FaksPlatnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NazwaNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdresNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NIPNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KodNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MiejscowoscNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RegonNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TelefonNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FaksNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    EmailNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WWWNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SymbolNabywcy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataDokumentu = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    NumerKSeF = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StatusKSeF = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SciezkaPlikuFkt = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Oznaczenie = table.Column<int>(type: "int", nullable: false),
                    DataWystawienia = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    NumerDokumentu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerAsInt = table.Column<int>(type: "int", nullable: false),
                    NumerMiesiaca = table.Column<int>(type: "int", nullable: false),
                    NumerRoku = table.Column<int>(type: "int", nullable: false),
                    TypDokumentuID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Dokuments", x => x.DokumentID);
                    // Self-reference with NO ACTION: a document named in another row's
                    // OryginalnyDokumentID cannot be deleted until that reference is cleared or
                    // the other row is removed.
                    table.ForeignKey(
                        name: "FK_Dokuments_Dokuments_OryginalnyDokumentID",
                        column: x => x.OryginalnyDokumentID,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID");
                    // Nullable, so a document may leave KrajPrzeznaczeniaID empty; the text copies
                    // KrajPrzeznaczeniaNazwa and KrajPrzeznaczeniaISO are filled independently of
                    // it.
                    table.ForeignKey(
                        name: "FK_Dokuments_KrajPrzeznaczenias_KrajPrzeznaczeniaID",
                        column: x => x.KrajPrzeznaczeniaID,
                        principalTable: "KrajPrzeznaczenias",
                        principalColumn: "KrajPrzeznaczeniaID");
                    // Optional MagazynID; PozycjaDokumentus carries its own MagazynID, and the
                    // schema does not require the two to agree.
                    table.ForeignKey(
                        name: "FK_Dokuments_Magazyns_MagazynID",
                        column: x => x.MagazynID,
                        principalTable: "Magazyns",
                        principalColumn: "MagazynID");
                    table.ForeignKey(
                        name: "FK_Dokuments_RodzajTransakcjis_RodzajTransakcjiID",
                        column: x => x.RodzajTransakcjiID,
                        principalTable: "RodzajTransakcjis",
                        principalColumn: "RodzajTransakcjiID");
                    table.ForeignKey(
                        name: "FK_Dokuments_RodzajTransportus_RodzajTransportuID",
                        column: x => x.RodzajTransportuID,
                        principalTable: "RodzajTransportus",
                        principalColumn: "RodzajTransportuID");
                    table.ForeignKey(
                        name: "FK_Dokuments_SposobRozliczenias_SposobRozliczeniaID",
                        column: x => x.SposobRozliczeniaID,
                        principalTable: "SposobRozliczenias",
                        principalColumn: "SposobRozliczeniaID");
                    // TypDokumentuID is the only required column among this table's inline keys;
                    // all the others accept NULL.
                    table.ForeignKey(
                        name: "FK_Dokuments_TypDokumentus_TypDokumentuID",
                        column: x => x.TypDokumentuID,
                        principalTable: "TypDokumentus",
                        principalColumn: "TypDokumentuID");
                    // Optional WalutaID; PrzelicznikWaluty and SymbolWaluty are stored on the
                    // document whether or not this is set.
                    table.ForeignKey(
                        name: "FK_Dokuments_Walutas_WalutaID",
                        column: x => x.WalutaID,
                        principalTable: "Walutas",
                        principalColumn: "WalutaID");
                    table.ForeignKey(
                        name: "FK_Dokuments_WarunekDostawies_WarunekDostawyID",
                        column: x => x.WarunekDostawyID,
                        principalTable: "WarunekDostawies",
                        principalColumn: "WarunekDostawyID");
                    table.ForeignKey(
                        name: "FK_Dokuments_WersjaJezykowas_WersjaJezykowaID",
                        column: x => x.WersjaJezykowaID,
                        principalTable: "WersjaJezykowas",
                        principalColumn: "WersjaJezykowaID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DokumentID is nullable, so a row may exist without a document. RazemPrzychody and
            // RazemWydatki are stored like the other decimal(18,4) columns, and no constraint ties
            // them to the remaining amounts. LP is a required int that is not unique.
            migrationBuilder.CreateTable(
                name: "ZdarzenieGospodarczes",
                columns: table => new
                {
                    ZdarzenieGospodarczeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LP = table.Column<int>(type: "int", nullable: false),
                    DataZdarzenia = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    MiesiacKsiegowania = table.Column<int>(type: "int", nullable: false),
                    RokKsiegowania = table.Column<int>(type: "int", nullable: false),
                    NrDowoduKsiegowego = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NazwaFirmy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdresFirmy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OpisZdarzenia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WartSprzedanychTowarow = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    TypKsiegowania = table.Column<int>(type: "int", nullable: false),
                    PozostalePrzychody = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    RazemPrzychody = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    ZakupTowarowHandlowych = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    KosztyUboczneZakupu = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Wynagrodzenie = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    PozostaleWydatki = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    RazemWydatki = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    KolumnaWolna = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    KosztyBR16a = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    KosztyBR16b = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    OpisKosztuBR = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uwagi = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DokumentID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ZdarzenieGospodarczes", x => x.ZdarzenieGospodarczeId);
                    // Optional with NO ACTION, so a Dokuments row linked to any rows here cannot
                    // be deleted until they are unlinked or removed.
                    table.ForeignKey(
                        name: "FK_ZdarzenieGospodarczes_Dokuments_DokumentID",
                        column: x => x.DokumentID,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A join table created without inline keys, since both FakturaCyklicznas and
            // Kotrahents come later. Its two foreign keys are added near the end, and then the
            // table is dropped and rebuilt.
            migrationBuilder.CreateTable(
                name: "FakturaCyklicznaKotrahents",
                columns: table => new
                {
                    FakturaCykliczna_FakturaCyklicznaID = table.Column<int>(type: "int", nullable: false),
                    Kotrahent_KotrahentID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key forbids the same pair twice. The first column leads, so
                    // lookups by Kotrahent_KotrahentID alone need a separate index.
                    table.PrimaryKey("PK_FakturaCyklicznaKotrahents", x => new { x.FakturaCykliczna_FakturaCyklicznaID, x.Kotrahent_KotrahentID });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // FormaPlatnosciID is required, but its key waits until FormaPlatnoscis exists.
            // DataWystawieniaDO is nullable beside the isDataZakonczenia flag, and the schema does
            // not link the two. DataDostawyOffsetDni is a required int with no sign or range
            // check. WartoscNetto and WartoscBrutto are stored as given.
            migrationBuilder.CreateTable(
                name: "FakturaCyklicznas",
                columns: table => new
                {
                    FakturaCyklicznaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TypDokumentuID = table.Column<int>(type: "int", nullable: false),
                    FormaPlatnosciID = table.Column<int>(type: "int", nullable: false),
                    OdbiorcaDokumentuID = table.Column<int>(type: "int", nullable: true),
                    KontoBankoweId = table.Column<int>(type: "int", nullable: true),
                    InterwalID = table.Column<int>(type: "int", nullable: false),
                    SposobSprzedazy = table.Column<int>(type: "int", nullable: false),
                    DataWystawieniaOD = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DataWystawieniaDO = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    isDataZakonczenia = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    PodatnikZwolniony = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DataDostawyOffsetDni = table.Column<int>(type: "int", nullable: false),
                    WartoscNetto = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    WartoscBrutto = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FakturaCyklicznas", x => x.FakturaCyklicznaID);
                    // InterwalID is required, so each row needs an Interwals row before it is
                    // inserted, and that row cannot be deleted afterwards.
                    table.ForeignKey(
                        name: "FK_FakturaCyklicznas_Interwals_InterwalID",
                        column: x => x.InterwalID,
                        principalTable: "Interwals",
                        principalColumn: "InterwalID");
                    // KontoBankoweId is nullable here, unlike in NotaObciazeniowas and
                    // NotaOdsetkowas where the same reference is required.
                    table.ForeignKey(
                        name: "FK_FakturaCyklicznas_KontoBankowes_KontoBankoweId",
                        column: x => x.KontoBankoweId,
                        principalTable: "KontoBankowes",
                        principalColumn: "KontoBankoweId");
                    table.ForeignKey(
                        name: "FK_FakturaCyklicznas_OdbiorcaDokumentus_OdbiorcaDokumentuID",
                        column: x => x.OdbiorcaDokumentuID,
                        principalTable: "OdbiorcaDokumentus",
                        principalColumn: "OdbiorcaDokumentuID");
                    table.ForeignKey(
                        name: "FK_FakturaCyklicznas_TypDokumentus_TypDokumentuID",
                        column: x => x.TypDokumentuID,
                        principalTable: "TypDokumentus",
                        principalColumn: "TypDokumentuID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DokumentID and FakturaCyklicznaID are both nullable, so a line can belong to a
            // document, a FakturaCyklicznas row, both or neither; nothing enforces exactly one.
            // TowarID, JednostkaMiaryID and StawkaVATID are required. Rabat is an int, and all
            // amounts are decimal(18,4).
            migrationBuilder.CreateTable(
                name: "PozycjaDokumentus",
                columns: table => new
                {
                    PozycjaDokumentuID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DokumentID = table.Column<int>(type: "int", nullable: true),
                    FakturaCyklicznaID = table.Column<int>(type: "int", nullable: true),
                    TowarID = table.Column<int>(type: "int", nullable: false),
                    Ilosc = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Rabat = table.Column<int>(type: "int", nullable: false),
                    CenaNetto = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    CenaBrutto = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    KwotaVAT = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    WartoscNetto = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    WartoscBrutto = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    JednostkaMiaryID = table.Column<int>(type: "int", nullable: false),
                    StawkaVATID = table.Column<int>(type: "int", nullable: false),
                    JM = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StawkaVATNazwa = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StawkaVATWartosc = table.Column<double>(type: "double", nullable: false),
                    OryginalnaPozycjaID = table.Column<int>(type: "int", nullable: true),
                    FunduszPromocjiID = table.Column<int>(type: "int", nullable: true),
                    Uwagi = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MagazynID = table.Column<int>(type: "int", nullable: true),
                    NazwaNaFakturze = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PozycjaDokumentus", x => x.PozycjaDokumentuID);
                    // The only cascading key here: deleting a Dokuments row removes its lines. If
                    // another line still names one of them in OryginalnaPozycjaID, the NO ACTION
                    // self-reference makes the whole delete fail.
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentus_Dokuments_DokumentID",
                        column: x => x.DokumentID,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID",
                        onDelete: ReferentialAction.Cascade);
                    // No cascade toward FakturaCyklicznas, so a FakturaCyklicznas row with lines
                    // cannot be deleted until they are removed or unlinked.
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentus_FakturaCyklicznas_FakturaCyklicznaID",
                        column: x => x.FakturaCyklicznaID,
                        principalTable: "FakturaCyklicznas",
                        principalColumn: "FakturaCyklicznaID");
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentus_FunduszPromocjis_FunduszPromocjiID",
                        column: x => x.FunduszPromocjiID,
                        principalTable: "FunduszPromocjis",
                        principalColumn: "FunduszPromocjiID");
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentus_JednostkaMiaries_JednostkaMiaryID",
                        column: x => x.JednostkaMiaryID,
                        principalTable: "JednostkaMiaries",
                        principalColumn: "JednostkaMiaryID");
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentus_Magazyns_MagazynID",
                        column: x => x.MagazynID,
                        principalTable: "Magazyns",
                        principalColumn: "MagazynID");
                    // Self-reference with NO ACTION, matching OryginalnyDokumentID on Dokuments at
                    // line level.
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentus_PozycjaDokumentus_OryginalnaPozycjaID",
                        column: x => x.OryginalnaPozycjaID,
                        principalTable: "PozycjaDokumentus",
                        principalColumn: "PozycjaDokumentuID");
                    // Required, so every line names a StawkaVATs row, while StawkaVATNazwa and
                    // StawkaVATWartosc keep the values as separate columns.
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentus_StawkaVATs_StawkaVATID",
                        column: x => x.StawkaVATID,
                        principalTable: "StawkaVATs",
                        principalColumn: "StawkaVATID");
                    table.ForeignKey(
                        name: "FK_PozycjaDokumentus_Towars_TowarID",
                        column: x => x.TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Created before Kotrahents, so Kotrahent_KotrahentID has no key yet; later it gets a
            // unique index and a key to Kotrahents. Kotrahents points back through
            // FormaPlatnosci_FormaPlatnosciID. Both sides are nullable, so either row can be
            // inserted first with NULL and linked afterwards.
            migrationBuilder.CreateTable(
                name: "FormaPlatnoscis",
                columns: table => new
                {
                    FormaPlatnosciID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Kotrahent_KotrahentID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FormaPlatnoscis", x => x.FormaPlatnosciID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // FormaPlatnosciID and TerminZaplatyID are nullable ints with no key; the separate
            // FormaPlatnosci_FormaPlatnosciID column is the one bound to FormaPlatnoscis.
            // PoziomCenowyID is required. Appointments, DokumentKasowies, DokumentMags, Dokuments
            // and FormaPlatnoscis get their keys to this table afterwards.
            migrationBuilder.CreateTable(
                name: "Kotrahents",
                columns: table => new
                {
                    KotrahentID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Symbol = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Adress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Code = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    City = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Country = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ContactPerson = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NIP = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Regon = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BDO = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KRS = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Phone = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Faks = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Email = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WWW = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DodInfo = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Bank = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AccountNumber = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MailingPerson = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MailingAdress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MailingCode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MailingCity = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Rabat = table.Column<int>(type: "int", nullable: false),
                    ZgodaNaEFaktury = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CzyPodatnik = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    PeselOrNIP = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SeriaINrDowodu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    wydanyDnia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WydanyPrzez = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CzyJST = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    RolaKSeF = table.Column<int>(type: "int", nullable: false),
                    MPP = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SpozaListyFirm = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    TerminZaplatyID = table.Column<int>(type: "int", nullable: true),
                    PoziomCenowyID = table.Column<int>(type: "int", nullable: false),
                    FormaPlatnosciID = table.Column<int>(type: "int", nullable: true),
                    KotrahentGrupaID = table.Column<int>(type: "int", nullable: true),
                    FormaPlatnosci_FormaPlatnosciID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Kotrahents", x => x.KotrahentID);
                    // This is the back-reference that completes the loop with FormaPlatnoscis;
                    // nullable, so it never blocks inserting a Kotrahents row.
                    table.ForeignKey(
                        name: "FK_Kotrahents_FormaPlatnoscis_FormaPlatnosci_FormaPlatnosciID",
                        column: x => x.FormaPlatnosci_FormaPlatnosciID,
                        principalTable: "FormaPlatnoscis",
                        principalColumn: "FormaPlatnosciID");
                    table.ForeignKey(
                        name: "FK_Kotrahents_KotrahentGrupas_KotrahentGrupaID",
                        column: x => x.KotrahentGrupaID,
                        principalTable: "KotrahentGrupas",
                        principalColumn: "KotrahentGrupaID");
                    // Required reference: a Kotrahents insert fails unless PoziomCenowyID matches
                    // a PoziomCenowies row.
                    table.ForeignKey(
                        name: "FK_Kotrahents_PoziomCenowies_PoziomCenowyID",
                        column: x => x.PoziomCenowyID,
                        principalTable: "PoziomCenowies",
                        principalColumn: "PoziomCenowyID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DataKontaktu is a required datetime(6). Both keys are required and use NO ACTION, so
            // a Kotrahents row with contact rows cannot be deleted until they are removed.
            migrationBuilder.CreateTable(
                name: "KotrahentKontakts",
                columns: table => new
                {
                    KotrahentKontaktID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DataKontaktu = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    OsobaKontaktowaKlienta = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NaszaOsobaKontaktowa = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OpisSpotkania = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypSpotkaniaID = table.Column<int>(type: "int", nullable: false),
                    KotrahentID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KotrahentKontakts", x => x.KotrahentKontaktID);
                    table.ForeignKey(
                        name: "FK_KotrahentKontakts_Kotrahents_KotrahentID",
                        column: x => x.KotrahentID,
                        principalTable: "Kotrahents",
                        principalColumn: "KotrahentID");
                    table.ForeignKey(
                        name: "FK_KotrahentKontakts_TypSpotkanias_TypSpotkaniaID",
                        column: x => x.TypSpotkaniaID,
                        principalTable: "TypSpotkanias",
                        principalColumn: "TypSpotkaniaID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has two column pairs for the Kotrahents references. Only the _KotrahentID columns
            // carry keys and indexes; WystawcaNotyKotrahentId and OdbiorcaNotyKotrahentId are
            // plain nullable ints. DokumentId is required and keyed to Dokuments, and its
            // principal column is spelled DokumentID.
            migrationBuilder.CreateTable(
                name: "NotaKorygujacas",
                columns: table => new
                {
                    NotaKorygujacaId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NumerNoty = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumerFaktury = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Datawystawienia = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    TrescPrzedKorekta = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TrescPoKorekcie = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DokumentId = table.Column<int>(type: "int", nullable: false),
                    WystawcaNotyKotrahentId = table.Column<int>(type: "int", nullable: true),
                    WystawcaNotyKotrahent_KotrahentID = table.Column<int>(type: "int", nullable: true),
                    OdbiorcaNotyKotrahentId = table.Column<int>(type: "int", nullable: true),
                    OdbiorcaNotyKotrahent_KotrahentID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NotaKorygujacas", x => x.NotaKorygujacaId);
                    // Required with NO ACTION, so a Dokuments row with rows here cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_NotaKorygujacas_Dokuments_DokumentId",
                        column: x => x.DokumentId,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID");
                    // Two separate keys into Kotrahents, each nullable; the same Kotrahents row
                    // may be named in both.
                    table.ForeignKey(
                        name: "FK_NotaKorygujacas_Kotrahents_OdbiorcaNotyKotrahent_KotrahentID",
                        column: x => x.OdbiorcaNotyKotrahent_KotrahentID,
                        principalTable: "Kotrahents",
                        principalColumn: "KotrahentID");
                    table.ForeignKey(
                        name: "FK_NotaKorygujacas_Kotrahents_WystawcaNotyKotrahent_KotrahentID",
                        column: x => x.WystawcaNotyKotrahent_KotrahentID,
                        principalTable: "Kotrahents",
                        principalColumn: "KotrahentID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // IloscDni is a required int. Kotrahent_KotrahentID is nullable and keyed to
            // Kotrahents, and later gets a unique index, so each Kotrahents row can own at most
            // one row here. Dokuments.TerminZaplatyID points here through a key added later.
            migrationBuilder.CreateTable(
                name: "TerminZaplaties",
                columns: table => new
                {
                    TerminZaplatyID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IloscDni = table.Column<int>(type: "int", nullable: false),
                    Kotrahent_KotrahentID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TerminZaplaties", x => x.TerminZaplatyID);
                    table.ForeignKey(
                        name: "FK_TerminZaplaties_Kotrahents_Kotrahent_KotrahentID",
                        column: x => x.Kotrahent_KotrahentID,
                        principalTable: "Kotrahents",
                        principalColumn: "KotrahentID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Created before its parent NotaObciazeniowas, so NotaObciazeniowaId is keyed only
            // later. Kwota is exact decimal(18,4).
            migrationBuilder.CreateTable(
                name: "NotaObciazeniowaPozycjas",
                columns: table => new
                {
                    NotaObciazeniowaPozycjaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NotaObciazeniowaId = table.Column<int>(type: "int", nullable: false),
                    Opis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Kwota = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NotaObciazeniowaPozycjas", x => x.NotaObciazeniowaPozycjaID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // KontoBankoweId, KotrahentID and PodatnikID are required. The first two are keyed
            // inline, and PodatnikID waits for Podatniks. DataWystawienia and TerminPlatnosci are
            // both required, with no check on their order.
            migrationBuilder.CreateTable(
                name: "NotaObciazeniowas",
                columns: table => new
                {
                    NotaObciazeniowaId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NumerNotyObciazeniowej = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataWystawienia = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    TerminPlatnosci = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    TytulObciazenia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MiejsceWystawienia = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KontoBankoweId = table.Column<int>(type: "int", nullable: false),
                    KotrahentID = table.Column<int>(type: "int", nullable: false),
                    PodatnikID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NotaObciazeniowas", x => x.NotaObciazeniowaId);
                    table.ForeignKey(
                        name: "FK_NotaObciazeniowas_KontoBankowes_KontoBankoweId",
                        column: x => x.KontoBankoweId,
                        principalTable: "KontoBankowes",
                        principalColumn: "KontoBankoweId");
                    table.ForeignKey(
                        name: "FK_NotaObciazeniowas_Kotrahents_KotrahentID",
                        column: x => x.KotrahentID,
                        principalTable: "Kotrahents",
                        principalColumn: "KotrahentID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DniZwloki and Odsetki are stored as given, and no constraint relates them to
            // TerminPlatnosci and DataZaplaty. DokumentID is required and keyed inline.
            // NotaOdsetkowaId is keyed later, because its parent table comes next.
            migrationBuilder.CreateTable(
                name: "NotaOdsetkowaPozycjas",
                columns: table => new
                {
                    NotaOdsetkowaPozycjaID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NotaOdsetkowaId = table.Column<int>(type: "int", nullable: false),
                    DataiNumer = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Suma = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    TerminPlatnosci = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DataZaplaty = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DniZwloki = table.Column<int>(type: "int", nullable: false),
                    Odsetki = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    DokumentID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NotaOdsetkowaPozycjas", x => x.NotaOdsetkowaPozycjaID);
                    // Required with NO ACTION: a Dokuments row cited here cannot be deleted.
                    table.ForeignKey(
                        name: "FK_NotaOdsetkowaPozycjas_Dokuments_DokumentID",
                        column: x => x.DokumentID,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has four required references. KontoBankoweId, KotrahentID and TypZobowiazaniaId are
            // keyed inline, and PodatnikID after Podatniks exists.
            migrationBuilder.CreateTable(
                name: "NotaOdsetkowas",
                columns: table => new
                {
                    NotaOdsetkowaId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NumerNotyOdsetkowej = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataWystawienia = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    KontoBankoweId = table.Column<int>(type: "int", nullable: false),
                    KotrahentID = table.Column<int>(type: "int", nullable: false),
                    TypZobowiazaniaId = table.Column<int>(type: "int", nullable: false),
                    PodatnikID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NotaOdsetkowas", x => x.NotaOdsetkowaId);
                    table.ForeignKey(
                        name: "FK_NotaOdsetkowas_KontoBankowes_KontoBankoweId",
                        column: x => x.KontoBankoweId,
                        principalTable: "KontoBankowes",
                        principalColumn: "KontoBankoweId");
                    table.ForeignKey(
                        name: "FK_NotaOdsetkowas_Kotrahents_KotrahentID",
                        column: x => x.KotrahentID,
                        principalTable: "Kotrahents",
                        principalColumn: "KotrahentID");
                    table.ForeignKey(
                        name: "FK_NotaOdsetkowas_TypZobowiazanias_TypZobowiazaniaId",
                        column: x => x.TypZobowiazaniaId,
                        principalTable: "TypZobowiazanias",
                        principalColumn: "TypZobowiazaniaId");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Podatnik_PodatnikID is nullable and later gets a unique index and a key to
            // Podatniks. Podatniks points back through its own column, and the two links are
            // independent columns that the schema does not keep consistent with each other.
            migrationBuilder.CreateTable(
                name: "OsobaWypelniajacaVATs",
                columns: table => new
                {
                    OsobaWypelniajacaVATID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Imie = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Nazwisko = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Telefon = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Podatnik_PodatnikID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OsobaWypelniajacaVATs", x => x.OsobaWypelniajacaVATID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has five inline keys, all nullable. OsobaWypelniajacaVATID is a plain int without a
            // key, beside the keyed OsobaWypelniajacaVAT_OsobaWypelniajacaVATID. PeselPelnomocnika
            // is a required bigint, while PeselOsobaFizyczna is nullable text. LogoPhoto and
            // Pieczatka are longblob, and the logo offsets are text. StanPoczatkowyKasy is exact
            // decimal(18,4).
            migrationBuilder.CreateTable(
                name: "Podatniks",
                columns: table => new
                {
                    PodatnikID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Adress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Code = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    City = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NIP = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Regon = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NRS = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MikrorachunekPodatkowy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BDO = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    EORI = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GLN = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CzyJST = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CzyGV = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    PodatnikZwolniony = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Phone = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Faks = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Email = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WWW = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MiejscowoscWystawiania = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    isLogo = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    LogoPhoto = table.Column<byte[]>(type: "longblob", nullable: true),
                    DrukujPieczatkeIPodpis = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DodajPieczatkePDF = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    isPieczatka = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Pieczatka = table.Column<byte[]>(type: "longblob", nullable: true),
                    PieczatkaSkala = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LogoRozdzielczosc = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LogoOffsetX = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LogoOffsetY = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TylkoWystawianieFaktur = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ZablokujRozliczaniePrzelewow = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    StanPoczatkowyKasy = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    UrzadskarbowyID = table.Column<int>(type: "int", nullable: true),
                    WojewodztwoID = table.Column<int>(type: "int", nullable: true),
                    RodzajPodatnikaID = table.Column<int>(type: "int", nullable: true),
                    OsobaWypelniajacaVATID = table.Column<int>(type: "int", nullable: true),
                    NazwiskoOsobaFizyczna = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PierwszeImieOsobaFizyczna = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataUrodzeniaOsobaFizyczna = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    PeselOsobaFizyczna = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NazwiskoPelnomocnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PierwszeImiePelnomocnika = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataUrodzeniaPelnomocnika = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    PeselPelnomocnika = table.Column<long>(type: "bigint", nullable: false),
                    Country = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KrajID = table.Column<int>(type: "int", nullable: true),
                    Powiat = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Gmina = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Poczta = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NrDomu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NrLokalu = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OsobaWypelniajacaVAT_OsobaWypelniajacaVATID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Podatniks", x => x.PodatnikID);
                    // Nullable KrajID with NO ACTION; the free-text Country column is filled
                    // independently of it.
                    table.ForeignKey(
                        name: "FK_Podatniks_Krajs_KrajID",
                        column: x => x.KrajID,
                        principalTable: "Krajs",
                        principalColumn: "KrajID");
                    // The constraint name is cut to MySQL's 64-character identifier limit and ends
                    // in a tilde. Any later migration must use this exact name to drop or change
                    // the key.
                    table.ForeignKey(
                        name: "FK_Podatniks_OsobaWypelniajacaVATs_OsobaWypelniajacaVAT_OsobaWy~",
                        column: x => x.OsobaWypelniajacaVAT_OsobaWypelniajacaVATID,
                        principalTable: "OsobaWypelniajacaVATs",
                        principalColumn: "OsobaWypelniajacaVATID");
                    table.ForeignKey(
                        name: "FK_Podatniks_RodzajPodatnikas_RodzajPodatnikaID",
                        column: x => x.RodzajPodatnikaID,
                        principalTable: "RodzajPodatnikas",
                        principalColumn: "RodzajPodatnikaID");
                    // The principal column keeps the lowercase s spelling UrzadskarbowyID used in
                    // both tables.
                    table.ForeignKey(
                        name: "FK_Podatniks_UrzadSkarbowies_UrzadskarbowyID",
                        column: x => x.UrzadskarbowyID,
                        principalTable: "UrzadSkarbowies",
                        principalColumn: "UrzadskarbowyID");
                    table.ForeignKey(
                        name: "FK_Podatniks_Wojewodztwoes_WojewodztwoID",
                        column: x => x.WojewodztwoID,
                        principalTable: "Wojewodztwoes",
                        principalColumn: "WojewodztwoID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Both references, to Kotrahents and to Podatniks, are required.
            // PodatnikJestSprzedajacym and Zaplacono are required flags; Zaplacono here is a
            // boolean, while Dokuments.Zaplacono is decimal(18,4).
            migrationBuilder.CreateTable(
                name: "UmowaKupnaSprzedazies",
                columns: table => new
                {
                    UmowaKupnaSprzedazyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KotrahentID = table.Column<int>(type: "int", nullable: false),
                    PodatnikID = table.Column<int>(type: "int", nullable: false),
                    Podpis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DataZawarciaUmowy = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    PodatnikJestSprzedajacym = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Zaplacono = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UmowaKupnaSprzedazies", x => x.UmowaKupnaSprzedazyId);
                    table.ForeignKey(
                        name: "FK_UmowaKupnaSprzedazies_Kotrahents_KotrahentID",
                        column: x => x.KotrahentID,
                        principalTable: "Kotrahents",
                        principalColumn: "KotrahentID");
                    table.ForeignKey(
                        name: "FK_UmowaKupnaSprzedazies_Podatniks_PodatnikID",
                        column: x => x.PodatnikID,
                        principalTable: "Podatniks",
                        principalColumn: "PodatnikID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has five keys, all NO ACTION, and only KontoBankoweID is nullable. NumeryFaktur is
            // free text kept beside the single required DokumentID. Termin is a required int, and
            // Kwota an exact decimal.
            migrationBuilder.CreateTable(
                name: "WezwanieDoZaplaties",
                columns: table => new
                {
                    WezwanieDoZaplatyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KotrahentID = table.Column<int>(type: "int", nullable: false),
                    DokumentID = table.Column<int>(type: "int", nullable: false),
                    DataDokumentu = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DataPlatnosci = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DataWezwania = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    KontoBankoweID = table.Column<int>(type: "int", nullable: true),
                    PodatnikID = table.Column<int>(type: "int", nullable: false),
                    Termin = table.Column<int>(type: "int", nullable: false),
                    Kwota = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Podpis = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TypWezwaniaID = table.Column<int>(type: "int", nullable: false),
                    WezwanieText = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NumeryFaktur = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WezwanieDoZaplaties", x => x.WezwanieDoZaplatyId);
                    table.ForeignKey(
                        name: "FK_WezwanieDoZaplaties_Dokuments_DokumentID",
                        column: x => x.DokumentID,
                        principalTable: "Dokuments",
                        principalColumn: "DokumentID");
                    // The column is spelled KontoBankoweID while the principal column is
                    // KontoBankoweId; MySQL matches column names regardless of case, so the key
                    // binds.
                    table.ForeignKey(
                        name: "FK_WezwanieDoZaplaties_KontoBankowes_KontoBankoweID",
                        column: x => x.KontoBankoweID,
                        principalTable: "KontoBankowes",
                        principalColumn: "KontoBankoweId");
                    table.ForeignKey(
                        name: "FK_WezwanieDoZaplaties_Kotrahents_KotrahentID",
                        column: x => x.KotrahentID,
                        principalTable: "Kotrahents",
                        principalColumn: "KotrahentID");
                    table.ForeignKey(
                        name: "FK_WezwanieDoZaplaties_Podatniks_PodatnikID",
                        column: x => x.PodatnikID,
                        principalTable: "Podatniks",
                        principalColumn: "PodatnikID");
                    table.ForeignKey(
                        name: "FK_WezwanieDoZaplaties_TypWezwanias_TypWezwaniaID",
                        column: x => x.TypWezwaniaID,
                        principalTable: "TypWezwanias",
                        principalColumn: "TypWezwaniaID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Ilosc is an int here, unlike the decimal quantities in the other line tables, so
            // fractions cannot be stored. Suma is stored as given: with Ilosc 3 and Cena 12.5000
            // the schema itself does not produce 37.5000.
            migrationBuilder.CreateTable(
                name: "PozycjaUmowies",
                columns: table => new
                {
                    PozycjaUmowyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TowarId = table.Column<int>(type: "int", nullable: false),
                    UmowaKupnaSprzedazyId = table.Column<int>(type: "int", nullable: false),
                    Ilosc = table.Column<int>(type: "int", nullable: false),
                    Cena = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false),
                    Suma = table.Column<decimal>(type: "decimal(18,4)", precision: 18, scale: 4, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PozycjaUmowies", x => x.PozycjaUmowyId);
                    // The column is TowarId while the principal is TowarID; the match is
                    // case-insensitive on MySQL.
                    table.ForeignKey(
                        name: "FK_PozycjaUmowies_Towars_TowarId",
                        column: x => x.TowarId,
                        principalTable: "Towars",
                        principalColumn: "TowarID");
                    // Required with NO ACTION, so a UmowaKupnaSprzedazies row cannot be deleted
                    // while it still has rows here.
                    table.ForeignKey(
                        name: "FK_PozycjaUmowies_UmowaKupnaSprzedazies_UmowaKupnaSprzedazyId",
                        column: x => x.UmowaKupnaSprzedazyId,
                        principalTable: "UmowaKupnaSprzedazies",
                        principalColumn: "UmowaKupnaSprzedazyId");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Secondary indexes start here, once every table exists. Most cover one foreign-key
            // column, so joins and delete checks do not scan the child table. This one exists
            // before the Appointments key is added, so MySQL can use it for that key.
            migrationBuilder.CreateIndex(
                name: "IX_Appointments_KotrahentID",
                table: "Appointments",
                column: "KotrahentID");

            // Covers the second column of the composite key, which the primary key cannot serve on
            // its own. Dropping CechaTowaruTowars at the end of Up removes this index with the
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_CechaTowaruTowars_Towar_TowarID",
                table: "CechaTowaruTowars",
                column: "Towar_TowarID");

            // Built before the key to DeklaracjaVIUDs is added, so that key can use it.
            migrationBuilder.CreateIndex(
                name: "IX_DeklaracjaVIUDPozycjas_DeklaracjaVIUDId",
                table: "DeklaracjaVIUDPozycjas",
                column: "DeklaracjaVIUDId");

            // Supports the key to Podatniks that is added near the end.
            migrationBuilder.CreateIndex(
                name: "IX_DeklaracjaVIUDs_PodatnikID",
                table: "DeklaracjaVIUDs",
                column: "PodatnikID");

            // Covers KotrahentID ahead of its key to Kotrahents.
            migrationBuilder.CreateIndex(
                name: "IX_DokumentKasowies_KotrahentID",
                table: "DokumentKasowies",
                column: "KotrahentID");

            // Covers PodatnikID ahead of its key to Podatniks.
            migrationBuilder.CreateIndex(
                name: "IX_DokumentKasowies_PodatnikID",
                table: "DokumentKasowies",
                column: "PodatnikID");

            // Covers the inline key to TypDokumentus.
            migrationBuilder.CreateIndex(
                name: "IX_DokumentKasowies_TypDokumentuID",
                table: "DokumentKasowies",
                column: "TypDokumentuID");

            // Unique, so at most one row here can carry any given non-null Dokument_DokumentID.
            // MySQL allows any number of NULLs in a unique index, so rows without a document are
            // not restricted.
            migrationBuilder.CreateIndex(
                name: "IX_DokumentMags_Dokument_DokumentID",
                table: "DokumentMags",
                column: "Dokument_DokumentID",
                unique: true);

            // Covers KotrahentID ahead of its later key.
            migrationBuilder.CreateIndex(
                name: "IX_DokumentMags_KotrahentID",
                table: "DokumentMags",
                column: "KotrahentID");

            // One index for each of the two Magazyns keys, so a Restrict check on either column
            // uses its own index.
            migrationBuilder.CreateIndex(
                name: "IX_DokumentMags_MagazynDocelowyID",
                table: "DokumentMags",
                column: "MagazynDocelowyID");

            migrationBuilder.CreateIndex(
                name: "IX_DokumentMags_MagazynZrodlowyID",
                table: "DokumentMags",
                column: "MagazynZrodlowyID");

            // Covers PodatnikID ahead of its later key.
            migrationBuilder.CreateIndex(
                name: "IX_DokumentMags_PodatnikID",
                table: "DokumentMags",
                column: "PodatnikID");

            migrationBuilder.CreateIndex(
                name: "IX_DokumentMags_TypDokumentuID",
                table: "DokumentMags",
                column: "TypDokumentuID");

            // Lowercase idx_ names are used for four Dokuments indexes, unlike the IX_ names
            // around them. Later migrations have to use these exact names.
            migrationBuilder.CreateIndex(
                name: "idx_dokuments_formaplatnosciid",
                table: "Dokuments",
                column: "FormaPlatnosciID");

            // Covers KotrahentID, which gets its key to Kotrahents in the AddForeignKey block.
            migrationBuilder.CreateIndex(
                name: "idx_dokuments_kotrahentid",
                table: "Dokuments",
                column: "KotrahentID");

            // Covers TerminZaplatyID ahead of its key to TerminZaplaties.
            migrationBuilder.CreateIndex(
                name: "idx_dokuments_terminzaplatyid",
                table: "Dokuments",
                column: "TerminZaplatyID");

            // TypDokumentuID has its key inline; this idx_ name replaces the IX_ name that the
            // other single-column indexes use.
            migrationBuilder.CreateIndex(
                name: "idx_dokuments_typdokumentuid",
                table: "Dokuments",
                column: "TypDokumentuID");

            // Covers FakturaCyklicznaID ahead of its later key.
            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_FakturaCyklicznaID",
                table: "Dokuments",
                column: "FakturaCyklicznaID");

            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_KrajPrzeznaczeniaID",
                table: "Dokuments",
                column: "KrajPrzeznaczeniaID");

            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_MagazynID",
                table: "Dokuments",
                column: "MagazynID");

            // Covers the self-reference, so deleting a document can check quickly for rows that
            // name it as original.
            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_OryginalnyDokumentID",
                table: "Dokuments",
                column: "OryginalnyDokumentID");

            // Covers PodatnikID ahead of its later key.
            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_PodatnikID",
                table: "Dokuments",
                column: "PodatnikID");

            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_RodzajTransakcjiID",
                table: "Dokuments",
                column: "RodzajTransakcjiID");

            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_RodzajTransportuID",
                table: "Dokuments",
                column: "RodzajTransportuID");

            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_SposobRozliczeniaID",
                table: "Dokuments",
                column: "SposobRozliczeniaID");

            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_WalutaID",
                table: "Dokuments",
                column: "WalutaID");

            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_WarunekDostawyID",
                table: "Dokuments",
                column: "WarunekDostawyID");

            migrationBuilder.CreateIndex(
                name: "IX_Dokuments_WersjaJezykowaID",
                table: "Dokuments",
                column: "WersjaJezykowaID");

            // The composite key leads with FakturaCykliczna_FakturaCyklicznaID, so this index
            // serves lookups by Kotrahent_KotrahentID. It disappears when the table is dropped and
            // rebuilt.
            migrationBuilder.CreateIndex(
                name: "IX_FakturaCyklicznaKotrahents_Kotrahent_KotrahentID",
                table: "FakturaCyklicznaKotrahents",
                column: "Kotrahent_KotrahentID");

            // FormaPlatnosciID is indexed here before its key to FormaPlatnoscis is added.
            migrationBuilder.CreateIndex(
                name: "IX_FakturaCyklicznas_FormaPlatnosciID",
                table: "FakturaCyklicznas",
                column: "FormaPlatnosciID");

            migrationBuilder.CreateIndex(
                name: "IX_FakturaCyklicznas_InterwalID",
                table: "FakturaCyklicznas",
                column: "InterwalID");

            migrationBuilder.CreateIndex(
                name: "IX_FakturaCyklicznas_KontoBankoweId",
                table: "FakturaCyklicznas",
                column: "KontoBankoweId");

            migrationBuilder.CreateIndex(
                name: "IX_FakturaCyklicznas_OdbiorcaDokumentuID",
                table: "FakturaCyklicznas",
                column: "OdbiorcaDokumentuID");

            migrationBuilder.CreateIndex(
                name: "IX_FakturaCyklicznas_TypDokumentuID",
                table: "FakturaCyklicznas",
                column: "TypDokumentuID");

            // Unique: at most one FormaPlatnoscis row for each non-null Kotrahent_KotrahentID,
            // while NULL may repeat.
            migrationBuilder.CreateIndex(
                name: "IX_FormaPlatnoscis_Kotrahent_KotrahentID",
                table: "FormaPlatnoscis",
                column: "Kotrahent_KotrahentID",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_KilometrowkaWydateks_SamochodId",
                table: "KilometrowkaWydateks",
                column: "SamochodId");

            migrationBuilder.CreateIndex(
                name: "IX_KotrahentKontakts_KotrahentID",
                table: "KotrahentKontakts",
                column: "KotrahentID");

            migrationBuilder.CreateIndex(
                name: "IX_KotrahentKontakts_TypSpotkaniaID",
                table: "KotrahentKontakts",
                column: "TypSpotkaniaID");

            // Indexes the keyed FormaPlatnosci_FormaPlatnosciID; the plain FormaPlatnosciID column
            // of Kotrahents gets no index.
            migrationBuilder.CreateIndex(
                name: "IX_Kotrahents_FormaPlatnosci_FormaPlatnosciID",
                table: "Kotrahents",
                column: "FormaPlatnosci_FormaPlatnosciID");

            migrationBuilder.CreateIndex(
                name: "IX_Kotrahents_KotrahentGrupaID",
                table: "Kotrahents",
                column: "KotrahentGrupaID");

            migrationBuilder.CreateIndex(
                name: "IX_Kotrahents_PoziomCenowyID",
                table: "Kotrahents",
                column: "PoziomCenowyID");

            // Possible because InvoiceIdentifier is varchar(250); a longtext column could not be
            // indexed this way.
            migrationBuilder.CreateIndex(
                name: "idx_ksef_invoice_id",
                table: "KSeFInvoices",
                column: "InvoiceIdentifier");

            // Unique on KSeFNumber: a second row with the same non-null number fails to insert,
            // while rows whose number is still NULL can coexist.
            migrationBuilder.CreateIndex(
                name: "idx_ksef_number",
                table: "KSeFInvoices",
                column: "KSeFNumber",
                unique: true);

            // KSeFStatus is varchar(50), so lookups by status can use this index; it is not
            // unique.
            migrationBuilder.CreateIndex(
                name: "idx_ksef_status",
                table: "KSeFInvoices",
                column: "KSeFStatus");

            // Covers DokumentId for the inline key to Dokuments.
            migrationBuilder.CreateIndex(
                name: "IX_NotaKorygujacas_DokumentId",
                table: "NotaKorygujacas",
                column: "DokumentId");

            // Indexes the keyed _KotrahentID columns only; OdbiorcaNotyKotrahentId and
            // WystawcaNotyKotrahentId get no index.
            migrationBuilder.CreateIndex(
                name: "IX_NotaKorygujacas_OdbiorcaNotyKotrahent_KotrahentID",
                table: "NotaKorygujacas",
                column: "OdbiorcaNotyKotrahent_KotrahentID");

            migrationBuilder.CreateIndex(
                name: "IX_NotaKorygujacas_WystawcaNotyKotrahent_KotrahentID",
                table: "NotaKorygujacas",
                column: "WystawcaNotyKotrahent_KotrahentID");

            // Built before NotaObciazeniowaId gets its key to the parent table.
            migrationBuilder.CreateIndex(
                name: "IX_NotaObciazeniowaPozycjas_NotaObciazeniowaId",
                table: "NotaObciazeniowaPozycjas",
                column: "NotaObciazeniowaId");

            migrationBuilder.CreateIndex(
                name: "IX_NotaObciazeniowas_KontoBankoweId",
                table: "NotaObciazeniowas",
                column: "KontoBankoweId");

            migrationBuilder.CreateIndex(
                name: "IX_NotaObciazeniowas_KotrahentID",
                table: "NotaObciazeniowas",
                column: "KotrahentID");

            migrationBuilder.CreateIndex(
                name: "IX_NotaObciazeniowas_PodatnikID",
                table: "NotaObciazeniowas",
                column: "PodatnikID");

            // Covers the inline key to Dokuments.
            migrationBuilder.CreateIndex(
                name: "IX_NotaOdsetkowaPozycjas_DokumentID",
                table: "NotaOdsetkowaPozycjas",
                column: "DokumentID");

            // Built before the key to NotaOdsetkowas is added.
            migrationBuilder.CreateIndex(
                name: "IX_NotaOdsetkowaPozycjas_NotaOdsetkowaId",
                table: "NotaOdsetkowaPozycjas",
                column: "NotaOdsetkowaId");

            migrationBuilder.CreateIndex(
                name: "IX_NotaOdsetkowas_KontoBankoweId",
                table: "NotaOdsetkowas",
                column: "KontoBankoweId");

            migrationBuilder.CreateIndex(
                name: "IX_NotaOdsetkowas_KotrahentID",
                table: "NotaOdsetkowas",
                column: "KotrahentID");

            // Covers PodatnikID ahead of its later key.
            migrationBuilder.CreateIndex(
                name: "IX_NotaOdsetkowas_PodatnikID",
                table: "NotaOdsetkowas",
                column: "PodatnikID");

            migrationBuilder.CreateIndex(
                name: "IX_NotaOdsetkowas_TypZobowiazaniaId",
                table: "NotaOdsetkowas",
                column: "TypZobowiazaniaId");

            // Not unique, so several Numeracjas rows may share one TypDokumentuID.
            migrationBuilder.CreateIndex(
                name: "IX_Numeracjas_TypDokumentuID",
                table: "Numeracjas",
                column: "TypDokumentuID");

            migrationBuilder.CreateIndex(
                name: "IX_Numeracjas_TypNumeracjiID",
                table: "Numeracjas",
                column: "TypNumeracjiID");

            // Unique, so each non-null Podatnik_PodatnikID appears at most once, which makes the
            // link from each Podatniks row at most one-to-one.
            migrationBuilder.CreateIndex(
                name: "IX_OsobaWypelniajacaVATs_Podatnik_PodatnikID",
                table: "OsobaWypelniajacaVATs",
                column: "Podatnik_PodatnikID",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Podatniks_KrajID",
                table: "Podatniks",
                column: "KrajID");

            // Indexes only the keyed column; the plain OsobaWypelniajacaVATID column of Podatniks
            // has no index.
            migrationBuilder.CreateIndex(
                name: "IX_Podatniks_OsobaWypelniajacaVAT_OsobaWypelniajacaVATID",
                table: "Podatniks",
                column: "OsobaWypelniajacaVAT_OsobaWypelniajacaVATID");

            migrationBuilder.CreateIndex(
                name: "IX_Podatniks_RodzajPodatnikaID",
                table: "Podatniks",
                column: "RodzajPodatnikaID");

            migrationBuilder.CreateIndex(
                name: "IX_Podatniks_UrzadskarbowyID",
                table: "Podatniks",
                column: "UrzadskarbowyID");

            migrationBuilder.CreateIndex(
                name: "IX_Podatniks_WojewodztwoID",
                table: "Podatniks",
                column: "WojewodztwoID");

            // Covers the required ZrodloDanychID key.
            migrationBuilder.CreateIndex(
                name: "IX_PolaczenieSklepus_ZrodloDanychID",
                table: "PolaczenieSklepus",
                column: "ZrodloDanychID");

            // Covers DokumentMagID for the key checked when a DokumentMags row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentuMags_DokumentMagID",
                table: "PozycjaDokumentuMags",
                column: "DokumentMagID");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentuMags_TowarID",
                table: "PozycjaDokumentuMags",
                column: "TowarID");

            // Lets the cascade from Dokuments find a document's lines without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentus_DokumentID",
                table: "PozycjaDokumentus",
                column: "DokumentID");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentus_FakturaCyklicznaID",
                table: "PozycjaDokumentus",
                column: "FakturaCyklicznaID");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentus_FunduszPromocjiID",
                table: "PozycjaDokumentus",
                column: "FunduszPromocjiID");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentus_JednostkaMiaryID",
                table: "PozycjaDokumentus",
                column: "JednostkaMiaryID");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentus_MagazynID",
                table: "PozycjaDokumentus",
                column: "MagazynID");

            // Lets the self-reference check find lines that name a deleted line as original.
            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentus_OryginalnaPozycjaID",
                table: "PozycjaDokumentus",
                column: "OryginalnaPozycjaID");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentus_StawkaVATID",
                table: "PozycjaDokumentus",
                column: "StawkaVATID");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaDokumentus_TowarID",
                table: "PozycjaDokumentus",
                column: "TowarID");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaUmowies_TowarId",
                table: "PozycjaUmowies",
                column: "TowarId");

            migrationBuilder.CreateIndex(
                name: "IX_PozycjaUmowies_UmowaKupnaSprzedazyId",
                table: "PozycjaUmowies",
                column: "UmowaKupnaSprzedazyId");

            // Lets the cascade from Profils find the rows to delete.
            migrationBuilder.CreateIndex(
                name: "IX_ProfilGrupaDokumentus_ProfilID",
                table: "ProfilGrupaDokumentus",
                column: "ProfilID");

            // Same purpose for ProfilModuls.
            migrationBuilder.CreateIndex(
                name: "IX_ProfilModuls_ProfilID",
                table: "ProfilModuls",
                column: "ProfilID");

            migrationBuilder.CreateIndex(
                name: "IX_Przejazds_SamochodId",
                table: "Przejazds",
                column: "SamochodId");

            // Each nullable PrzelewUS reference gets its own index, eight in all, matching the
            // eight keys.
            migrationBuilder.CreateIndex(
                name: "IX_PrzelewUS_IdentyfikatorOkresuID",
                table: "PrzelewUS",
                column: "IdentyfikatorOkresuID");

            migrationBuilder.CreateIndex(
                name: "IX_PrzelewUS_NumerRokuID",
                table: "PrzelewUS",
                column: "NumerRokuID");

            migrationBuilder.CreateIndex(
                name: "IX_PrzelewUS_RodzajPrzelewuID",
                table: "PrzelewUS",
                column: "RodzajPrzelewuID");

            migrationBuilder.CreateIndex(
                name: "IX_PrzelewUS_SymbolFormularzaID",
                table: "PrzelewUS",
                column: "SymbolFormularzaID");

            migrationBuilder.CreateIndex(
                name: "IX_PrzelewUS_TypIdentyfikatoraID",
                table: "PrzelewUS",
                column: "TypIdentyfikatoraID");

            migrationBuilder.CreateIndex(
                name: "IX_PrzelewUS_TypPrzelewuID",
                table: "PrzelewUS",
                column: "TypPrzelewuID");

            migrationBuilder.CreateIndex(
                name: "IX_PrzelewUS_TypWplatyZUSID",
                table: "PrzelewUS",
                column: "TypWplatyZUSID");

            migrationBuilder.CreateIndex(
                name: "IX_PrzelewUS_TypZUSPrzelewID",
                table: "PrzelewUS",
                column: "TypZUSPrzelewID");

            // Covers the required key to OpcjaSkladekZUS.
            migrationBuilder.CreateIndex(
                name: "IX_SkladkaZUS_OpcjaSkladekZUSID",
                table: "SkladkaZUS",
                column: "OpcjaSkladekZUSID");

            // Separate single-column indexes; there is no combined index on MagazynID with
            // TowarID.
            migrationBuilder.CreateIndex(
                name: "IX_StanMagazynowies_MagazynID",
                table: "StanMagazynowies",
                column: "MagazynID");

            migrationBuilder.CreateIndex(
                name: "IX_StanMagazynowies_TowarID",
                table: "StanMagazynowies",
                column: "TowarID");

            migrationBuilder.CreateIndex(
                name: "IX_StawkaVATs_RodzajStawkiVATID",
                table: "StawkaVATs",
                column: "RodzajStawkiVATID");

            // Unique, so each non-null Kotrahent_KotrahentID owns at most one TerminZaplaties row.
            migrationBuilder.CreateIndex(
                name: "IX_TerminZaplaties_Kotrahent_KotrahentID",
                table: "TerminZaplaties",
                column: "Kotrahent_KotrahentID",
                unique: true);

            // Indexes for the three nullable Towars keys follow.
            migrationBuilder.CreateIndex(
                name: "IX_Towars_GrupaTowarowID",
                table: "Towars",
                column: "GrupaTowarowID");

            migrationBuilder.CreateIndex(
                name: "IX_Towars_JednostkaMiaryID",
                table: "Towars",
                column: "JednostkaMiaryID");

            migrationBuilder.CreateIndex(
                name: "IX_Towars_StawkaVATID",
                table: "Towars",
                column: "StawkaVATID");

            // Covers the second TowarTowars column, which the composite key cannot serve alone. It
            // is lost when the table is rebuilt.
            migrationBuilder.CreateIndex(
                name: "IX_TowarTowars_Towar_TowarID1",
                table: "TowarTowars",
                column: "Towar_TowarID1");

            // Covers the required KategoriaDokumentowID key.
            migrationBuilder.CreateIndex(
                name: "IX_TypDokumentus_KategoriaDokumentowID",
                table: "TypDokumentus",
                column: "KategoriaDokumentowID");

            migrationBuilder.CreateIndex(
                name: "IX_UmowaKupnaSprzedazies_KotrahentID",
                table: "UmowaKupnaSprzedazies",
                column: "KotrahentID");

            migrationBuilder.CreateIndex(
                name: "IX_UmowaKupnaSprzedazies_PodatnikID",
                table: "UmowaKupnaSprzedazies",
                column: "PodatnikID");

            // Covers the nullable ProfilID; NULL values are stored in the index too.
            migrationBuilder.CreateIndex(
                name: "IX_Uzytkowniks_ProfilID",
                table: "Uzytkowniks",
                column: "ProfilID");

            migrationBuilder.CreateIndex(
                name: "IX_Uzytkowniks_TypUzytkownikaID",
                table: "Uzytkowniks",
                column: "TypUzytkownikaID");

            // Covers the required key to CechaTowarus.
            migrationBuilder.CreateIndex(
                name: "IX_WartoscCechies_CechaTowaruID",
                table: "WartoscCechies",
                column: "CechaTowaruID");

            // These five indexes cover the five WezwanieDoZaplaties keys.
            migrationBuilder.CreateIndex(
                name: "IX_WezwanieDoZaplaties_DokumentID",
                table: "WezwanieDoZaplaties",
                column: "DokumentID");

            migrationBuilder.CreateIndex(
                name: "IX_WezwanieDoZaplaties_KontoBankoweID",
                table: "WezwanieDoZaplaties",
                column: "KontoBankoweID");

            migrationBuilder.CreateIndex(
                name: "IX_WezwanieDoZaplaties_KotrahentID",
                table: "WezwanieDoZaplaties",
                column: "KotrahentID");

            migrationBuilder.CreateIndex(
                name: "IX_WezwanieDoZaplaties_PodatnikID",
                table: "WezwanieDoZaplaties",
                column: "PodatnikID");

            migrationBuilder.CreateIndex(
                name: "IX_WezwanieDoZaplaties_TypWezwaniaID",
                table: "WezwanieDoZaplaties",
                column: "TypWezwaniaID");

            // Covers the nullable DokumentID, the last index before the deferred keys.
            migrationBuilder.CreateIndex(
                name: "IX_ZdarzenieGospodarczes_DokumentID",
                table: "ZdarzenieGospodarczes",
                column: "DokumentID");

            // Keys from here on join tables that were created before their principal. Each uses NO
            // ACTION unless onDelete says otherwise. All tables were created empty in this pass,
            // so no existing row can break these keys.
            migrationBuilder.AddForeignKey(
                name: "FK_Appointments_Kotrahents_KotrahentID",
                table: "Appointments",
                column: "KotrahentID",
                principalTable: "Kotrahents",
                principalColumn: "KotrahentID");

            // Links DeklaracjaVIUDPozycjas to its parent now that both tables exist.
            migrationBuilder.AddForeignKey(
                name: "FK_DeklaracjaVIUDPozycjas_DeklaracjaVIUDs_DeklaracjaVIUDId",
                table: "DeklaracjaVIUDPozycjas",
                column: "DeklaracjaVIUDId",
                principalTable: "DeklaracjaVIUDs",
                principalColumn: "DeklaracjaVIUDId");

            // Required PodatnikID, so every DeklaracjaVIUDs row must name a Podatniks row.
            migrationBuilder.AddForeignKey(
                name: "FK_DeklaracjaVIUDs_Podatniks_PodatnikID",
                table: "DeklaracjaVIUDs",
                column: "PodatnikID",
                principalTable: "Podatniks",
                principalColumn: "PodatnikID");

            // Required KotrahentID and PodatnikID on DokumentKasowies become checked here.
            migrationBuilder.AddForeignKey(
                name: "FK_DokumentKasowies_Kotrahents_KotrahentID",
                table: "DokumentKasowies",
                column: "KotrahentID",
                principalTable: "Kotrahents",
                principalColumn: "KotrahentID");

            migrationBuilder.AddForeignKey(
                name: "FK_DokumentKasowies_Podatniks_PodatnikID",
                table: "DokumentKasowies",
                column: "PodatnikID",
                principalTable: "Podatniks",
                principalColumn: "PodatnikID");

            // Together with the unique index on Dokument_DokumentID, this makes the link from
            // DokumentMags to Dokuments at most one-to-one; NULL leaves the row unlinked.
            migrationBuilder.AddForeignKey(
                name: "FK_DokumentMags_Dokuments_Dokument_DokumentID",
                table: "DokumentMags",
                column: "Dokument_DokumentID",
                principalTable: "Dokuments",
                principalColumn: "DokumentID");

            // Required KotrahentID and PodatnikID on DokumentMags become checked here.
            migrationBuilder.AddForeignKey(
                name: "FK_DokumentMags_Kotrahents_KotrahentID",
                table: "DokumentMags",
                column: "KotrahentID",
                principalTable: "Kotrahents",
                principalColumn: "KotrahentID");

            migrationBuilder.AddForeignKey(
                name: "FK_DokumentMags_Podatniks_PodatnikID",
                table: "DokumentMags",
                column: "PodatnikID",
                principalTable: "Podatniks",
                principalColumn: "PodatnikID");

            // FakturaCyklicznas does not point back at Dokuments, so this is not a cycle, but it
            // had to wait because FakturaCyklicznas was created after Dokuments.
            migrationBuilder.AddForeignKey(
                name: "FK_Dokuments_FakturaCyklicznas_FakturaCyklicznaID",
                table: "Dokuments",
                column: "FakturaCyklicznaID",
                principalTable: "FakturaCyklicznas",
                principalColumn: "FakturaCyklicznaID");

            // Nullable on Dokuments, while the matching column on FakturaCyklicznas is required.
            migrationBuilder.AddForeignKey(
                name: "FK_Dokuments_FormaPlatnoscis_FormaPlatnosciID",
                table: "Dokuments",
                column: "FormaPlatnosciID",
                principalTable: "FormaPlatnoscis",
                principalColumn: "FormaPlatnosciID");

            // Nullable KotrahentID; the Nabywcy text columns on Dokuments are independent of it.
            migrationBuilder.AddForeignKey(
                name: "FK_Dokuments_Kotrahents_KotrahentID",
                table: "Dokuments",
                column: "KotrahentID",
                principalTable: "Kotrahents",
                principalColumn: "KotrahentID");

            migrationBuilder.AddForeignKey(
                name: "FK_Dokuments_Podatniks_PodatnikID",
                table: "Dokuments",
                column: "PodatnikID",
                principalTable: "Podatniks",
                principalColumn: "PodatnikID");

            // TerminZaplaties was created last of these principals, which is why this key waits
            // until now.
            migrationBuilder.AddForeignKey(
                name: "FK_Dokuments_TerminZaplaties_TerminZaplatyID",
                table: "Dokuments",
                column: "TerminZaplatyID",
                principalTable: "TerminZaplaties",
                principalColumn: "TerminZaplatyID");

            // Cascade: deleting a FakturaCyklicznas row removes its pairings. The name is cut to
            // 64 characters with a tilde. This key is dropped with the table just below.
            migrationBuilder.AddForeignKey(
                name: "FK_FakturaCyklicznaKotrahents_FakturaCyklicznas_FakturaCykliczn~",
                table: "FakturaCyklicznaKotrahents",
                column: "FakturaCykliczna_FakturaCyklicznaID",
                principalTable: "FakturaCyklicznas",
                principalColumn: "FakturaCyklicznaID",
                onDelete: ReferentialAction.Cascade);

            // Cascade from Kotrahents as well; it is removed with the table in the rebuild below.
            migrationBuilder.AddForeignKey(
                name: "FK_FakturaCyklicznaKotrahents_Kotrahents_Kotrahent_KotrahentID",
                table: "FakturaCyklicznaKotrahents",
                column: "Kotrahent_KotrahentID",
                principalTable: "Kotrahents",
                principalColumn: "KotrahentID",
                onDelete: ReferentialAction.Cascade);

            // FormaPlatnosciID is required on FakturaCyklicznas, so from here on each row must
            // name an existing FormaPlatnoscis row.
            migrationBuilder.AddForeignKey(
                name: "FK_FakturaCyklicznas_FormaPlatnoscis_FormaPlatnosciID",
                table: "FakturaCyklicznas",
                column: "FormaPlatnosciID",
                principalTable: "FormaPlatnoscis",
                principalColumn: "FormaPlatnosciID");

            // Closes the FormaPlatnoscis to Kotrahents cycle. Both columns in the cycle are
            // nullable, so neither side blocks inserting the other first.
            migrationBuilder.AddForeignKey(
                name: "FK_FormaPlatnoscis_Kotrahents_Kotrahent_KotrahentID",
                table: "FormaPlatnoscis",
                column: "Kotrahent_KotrahentID",
                principalTable: "Kotrahents",
                principalColumn: "KotrahentID");

            // Links NotaObciazeniowaPozycjas to its parent; no cascade, so the lines must be
            // deleted first.
            migrationBuilder.AddForeignKey(
                name: "FK_NotaObciazeniowaPozycjas_NotaObciazeniowas_NotaObciazeniowaId",
                table: "NotaObciazeniowaPozycjas",
                column: "NotaObciazeniowaId",
                principalTable: "NotaObciazeniowas",
                principalColumn: "NotaObciazeniowaId");

            migrationBuilder.AddForeignKey(
                name: "FK_NotaObciazeniowas_Podatniks_PodatnikID",
                table: "NotaObciazeniowas",
                column: "PodatnikID",
                principalTable: "Podatniks",
                principalColumn: "PodatnikID");

            // Same arrangement for NotaOdsetkowaPozycjas and NotaOdsetkowas.
            migrationBuilder.AddForeignKey(
                name: "FK_NotaOdsetkowaPozycjas_NotaOdsetkowas_NotaOdsetkowaId",
                table: "NotaOdsetkowaPozycjas",
                column: "NotaOdsetkowaId",
                principalTable: "NotaOdsetkowas",
                principalColumn: "NotaOdsetkowaId");

            migrationBuilder.AddForeignKey(
                name: "FK_NotaOdsetkowas_Podatniks_PodatnikID",
                table: "NotaOdsetkowas",
                column: "PodatnikID",
                principalTable: "Podatniks",
                principalColumn: "PodatnikID");

            // Closes the cycle between Podatniks and OsobaWypelniajacaVATs; both columns are
            // nullable.
            migrationBuilder.AddForeignKey(
                name: "FK_OsobaWypelniajacaVATs_Podatniks_Podatnik_PodatnikID",
                table: "OsobaWypelniajacaVATs",
                column: "Podatnik_PodatnikID",
                principalTable: "Podatniks",
                principalColumn: "PodatnikID");

            // Recreate CechaTowaruTowars
            migrationBuilder.DropTable(name: "CechaTowaruTowars");

            // The rebuilt table has the same key and cascading keys as before, but no table
            // charset annotation, so it takes the database default set at the top. The
            // IX_CechaTowaruTowars_Towar_TowarID index is not declared again; MySQL builds its own
            // index for a foreign-key column that has none.
            migrationBuilder.CreateTable(
                name: "CechaTowaruTowars",
                columns: table => new
                {
                    CechaTowaru_CechaTowaruID = table.Column<int>(type: "int", nullable: false),
                    Towar_TowarID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Same composite key as the first definition, so pairs stay unique.
                    table.PrimaryKey("PK_CechaTowaruTowars", x => new { x.CechaTowaru_CechaTowaruID, x.Towar_TowarID });
                    table.ForeignKey(
                        name: "FK_CechaTowaruTowars_CechaTowarus_CechaTowaru_CechaTowaruID",
                        column: x => x.CechaTowaru_CechaTowaruID,
                        principalTable: "CechaTowarus",
                        principalColumn: "CechaTowaruID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_CechaTowaruTowars_Towars_Towar_TowarID",
                        column: x => x.Towar_TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Recreate TowarTowars
            migrationBuilder.DropTable(name: "TowarTowars");

            // Rebuilt with explicit NoAction on both keys, the same behavior the first definition
            // got by default. The IX_TowarTowars_Towar_TowarID1 index is not declared again by
            // that name.
            migrationBuilder.CreateTable(
                name: "TowarTowars",
                columns: table => new
                {
                    Towar_TowarID = table.Column<int>(type: "int", nullable: false),
                    Towar_TowarID1 = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TowarTowars", x => new { x.Towar_TowarID, x.Towar_TowarID1 });
                    // NoAction on both sides keeps any Towars row that appears in a pair from
                    // being deleted.
                    table.ForeignKey(
                        name: "FK_TowarTowars_Towars_Towar_TowarID",
                        column: x => x.Towar_TowarID,
                        principalTable: "Towars",
                        principalColumn: "TowarID",
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "FK_TowarTowars_Towars_Towar_TowarID1",
                        column: x => x.Towar_TowarID1,
                        principalTable: "Towars",
                        principalColumn: "TowarID",
                        onDelete: ReferentialAction.NoAction);
                });

            // Recreate FakturaCyklicznaKotrahents
            migrationBuilder.DropTable(name: "FakturaCyklicznaKotrahents");

            // The rebuilt table declares only the composite primary key, with no foreign keys and
            // no secondary index.
            migrationBuilder.CreateTable(
                name: "FakturaCyklicznaKotrahents",
                columns: table => new
                {
                    FakturaCykliczna_FakturaCyklicznaID = table.Column<int>(type: "int", nullable: false),
                    Kotrahent_KotrahentID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Still forbids the same pair twice. Kotrahent_KotrahentID comes second in the
                    // key, so a lookup by that column alone cannot use it.
                    table.PrimaryKey("PK_FakturaCyklicznaKotrahents", x => new { x.FakturaCykliczna_FakturaCyklicznaID, x.Kotrahent_KotrahentID });
                });
        }
    }
}
