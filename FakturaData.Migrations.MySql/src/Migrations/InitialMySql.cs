/*
 * Reverts the MySQL schema by first removing two foreign keys and then dropping tables one by one
 * in a fixed order. MigrationBuilder only records these operations, and Entity Framework Core runs
 * them in the order they were added when this migration is rolled back. The order matters because
 * MySQL will not drop a table while a foreign key in another table still references it. Each table
 * therefore has to come after any table that points at it.
 */
using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace FakturaData.Migrations.MySql.Migrations
{
    /// <inheritdoc />
    public partial class InitialMySql : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This key is removed before any table is dropped because Kotrahents is dropped below,
            // ahead of FormaPlatnoscis. While this key still referenced Kotrahents, MySQL would
            // refuse that drop, and Down would stop at that point.
            migrationBuilder.DropForeignKey(
                name: "FK_FormaPlatnoscis_Kotrahents_Kotrahent_KotrahentID",
                table: "FormaPlatnoscis");

            // Podatniks is dropped below, before OsobaWypelniajacaVATs, which holds this key, so
            // the constraint has to go first. The name must match the constraint in the database
            // exactly, or the statement fails before any table is touched.
            migrationBuilder.DropForeignKey(
                name: "FK_OsobaWypelniajacaVATs_Podatniks_Podatnik_PodatnikID",
                table: "OsobaWypelniajacaVATs");

            // Each DropTable from here on removes the table together with its rows, indexes and
            // remaining keys. Nothing is copied first, so running Down against a database in use
            // discards all of its data.
            migrationBuilder.DropTable(
                name: "AllegroUzytkowniks");
            // This one-line call emits the same DROP TABLE statement as the multi-line calls
            // around it.
            migrationBuilder.DropTable(name: "AppointmentBases");

            migrationBuilder.DropTable(
                name: "Appointments");

            // MySQL commits each DDL statement on its own. If a drop in this list fails, the
            // tables already dropped stay dropped and the schema is left partly removed.
            migrationBuilder.DropTable(
                name: "CechaTowaruTowars");

            migrationBuilder.DropTable(
                name: "DeklaracjaVIUDPozycjas");

            migrationBuilder.DropTable(
                name: "DodatkoweTeksty");

            migrationBuilder.DropTable(
                name: "DokumentKasowies");

            migrationBuilder.DropTable(
                name: "FakturaCyklicznaKotrahents");

            migrationBuilder.DropTable(
                name: "KilometrowkaWydateks");

            migrationBuilder.DropTable(
                name: "KodPocztowies");

            migrationBuilder.DropTable(
                name: "Kopertas");

            migrationBuilder.DropTable(
                name: "KotrahentKontakts");

            migrationBuilder.DropTable(
                name: "KPiRStatusMiesiacas");

            migrationBuilder.DropTable(
                name: "KSeFInvoices");

            migrationBuilder.DropTable(
                name: "LocalizedStringsForPrintings");

            migrationBuilder.DropTable(
                name: "Logs");

            migrationBuilder.DropTable(
                name: "NotaKorygujacas");

            migrationBuilder.DropTable(
                name: "NotaObciazeniowaPozycjas");

            migrationBuilder.DropTable(
                name: "NotaOdsetkowaPozycjas");

            migrationBuilder.DropTable(
                name: "Numeracjas");

            migrationBuilder.DropTable(
                name: "PolaczenieSklepus");

            migrationBuilder.DropTable(
                name: "PozycjaDokumentuMags");

            migrationBuilder.DropTable(
                name: "PozycjaDokumentus");

            migrationBuilder.DropTable(
                name: "PozycjaUmowies");

            migrationBuilder.DropTable(
                name: "ProfilGrupaDokumentus");

            migrationBuilder.DropTable(
                name: "ProfilModuls");

            migrationBuilder.DropTable(
                name: "Przejazds");

            migrationBuilder.DropTable(
                name: "PrzelewUS");

            migrationBuilder.DropTable(
                name: "RozmiarCzcionkis");

            migrationBuilder.DropTable(
                name: "SkladkaZUS");

            migrationBuilder.DropTable(
                name: "StanMagazynowies");

            migrationBuilder.DropTable(
                name: "SzablonEmails");

            migrationBuilder.DropTable(
                name: "TowarTowars");

            migrationBuilder.DropTable(
                name: "UproszczoneRejestrySprzedazy");

            migrationBuilder.DropTable(
                name: "Uwagis");

            migrationBuilder.DropTable(
                name: "Uzytkowniks");

            migrationBuilder.DropTable(
                name: "WartoscCechies");

            migrationBuilder.DropTable(
                name: "WezwanieDoZaplaties");

            migrationBuilder.DropTable(
                name: "ZdarzenieGospodarczes");

            // DeklaracjaVIUDs comes after DeklaracjaVIUDPozycjas above. If a table here is moved
            // above one whose foreign key still points to it, MySQL rejects the drop.
            migrationBuilder.DropTable(
                name: "DeklaracjaVIUDs");

            migrationBuilder.DropTable(
                name: "TypSpotkanias");

            migrationBuilder.DropTable(
                name: "NotaObciazeniowas");

            migrationBuilder.DropTable(
                name: "NotaOdsetkowas");

            migrationBuilder.DropTable(
                name: "TypNumeracjis");

            migrationBuilder.DropTable(
                name: "ZrodloDanyches");

            // DokumentMags is dropped only after PozycjaDokumentuMags and StanMagazynowies are
            // already gone. Any new table that references it must be added above this line.
            migrationBuilder.DropTable(
                name: "DokumentMags");

            migrationBuilder.DropTable(
                name: "FunduszPromocjis");

            migrationBuilder.DropTable(
                name: "UmowaKupnaSprzedazies");

            migrationBuilder.DropTable(
                name: "Samochods");

            migrationBuilder.DropTable(
                name: "IdentyfikatorOkresus");

            migrationBuilder.DropTable(
                name: "NumerRokus");

            migrationBuilder.DropTable(
                name: "RodzajPrzelewus");

            migrationBuilder.DropTable(
                name: "SymbolFormularzas");

            migrationBuilder.DropTable(
                name: "TypIdentyfikatoras");

            migrationBuilder.DropTable(
                name: "TypPrzelewus");

            migrationBuilder.DropTable(
                name: "TypWplatyZUS");

            migrationBuilder.DropTable(
                name: "TypZUSPrzelews");

            migrationBuilder.DropTable(
                name: "OpcjaSkladekZUS");

            // Towars follows CechaTowaruTowars, TowarTowars, PozycjaDokumentus and the other item
            // tables dropped earlier. Keep any table that may hold a key to it above this call.
            migrationBuilder.DropTable(
                name: "Towars");

            migrationBuilder.DropTable(
                name: "Profils");

            migrationBuilder.DropTable(
                name: "TypUzytkownikas");

            migrationBuilder.DropTable(
                name: "CechaTowarus");

            migrationBuilder.DropTable(
                name: "TypWezwanias");

            migrationBuilder.DropTable(
                name: "TypZobowiazanias");

            // Dokuments comes after PozycjaDokumentus, DokumentKasowies and the note tables
            // dropped earlier in the list.
            migrationBuilder.DropTable(
                name: "Dokuments");

            migrationBuilder.DropTable(
                name: "GrupaTowarows");

            migrationBuilder.DropTable(
                name: "JednostkaMiaries");

            migrationBuilder.DropTable(
                name: "StawkaVATs");

            // FakturaCyklicznas is dropped after FakturaCyklicznaKotrahents, which appears near
            // the top of the list.
            migrationBuilder.DropTable(
                name: "FakturaCyklicznas");

            migrationBuilder.DropTable(
                name: "KrajPrzeznaczenias");

            migrationBuilder.DropTable(
                name: "Magazyns");

            migrationBuilder.DropTable(
                name: "RodzajTransakcjis");

            migrationBuilder.DropTable(
                name: "RodzajTransportus");

            migrationBuilder.DropTable(
                name: "SposobRozliczenias");

            migrationBuilder.DropTable(
                name: "TerminZaplaties");

            migrationBuilder.DropTable(
                name: "Walutas");

            migrationBuilder.DropTable(
                name: "WarunekDostawies");

            migrationBuilder.DropTable(
                name: "WersjaJezykowas");

            migrationBuilder.DropTable(
                name: "RodzajStawkiVATs");

            migrationBuilder.DropTable(
                name: "Interwals");

            migrationBuilder.DropTable(
                name: "KontoBankowes");

            migrationBuilder.DropTable(
                name: "OdbiorcaDokumentus");

            migrationBuilder.DropTable(
                name: "TypDokumentus");

            migrationBuilder.DropTable(
                name: "KategoriaDokumentows");

            // Kotrahents can be dropped ahead of FormaPlatnoscis only because the foreign key
            // FK_FormaPlatnoscis_Kotrahents_Kotrahent_KotrahentID was removed at the start of
            // Down.
            migrationBuilder.DropTable(
                name: "Kotrahents");

            // FormaPlatnoscis lost its key to Kotrahents at the start of Down, so by this point
            // nothing in the list blocks dropping it.
            migrationBuilder.DropTable(
                name: "FormaPlatnoscis");

            migrationBuilder.DropTable(
                name: "KotrahentGrupas");

            migrationBuilder.DropTable(
                name: "PoziomCenowies");

            // Podatniks relies on the earlier removal of
            // FK_OsobaWypelniajacaVATs_Podatniks_Podatnik_PodatnikID, because
            // OsobaWypelniajacaVATs is still present at this point.
            migrationBuilder.DropTable(
                name: "Podatniks");

            migrationBuilder.DropTable(
                name: "Krajs");

            // OsobaWypelniajacaVATs is dropped after Podatniks, which is the reverse of the
            // direction its former key pointed.
            migrationBuilder.DropTable(
                name: "OsobaWypelniajacaVATs");

            migrationBuilder.DropTable(
                name: "RodzajPodatnikas");

            migrationBuilder.DropTable(
                name: "UrzadSkarbowies");

            // Wojewodztwoes is the last table dropped. Once this call succeeds, none of the tables
            // named in Down remain, and Entity Framework Core then removes this migration's row
            // from its history table.
            migrationBuilder.DropTable(
                name: "Wojewodztwoes");
        }
    }
}
