using FakturaData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FakturaData.Migrations
{
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The model also gives Kotrahents a foreign key to FormaPlatnoscis, so the two tables
            // reference each other. Dropping this key first breaks the cycle, so both tables can
            // then be dropped one after the other.
            migrationBuilder.DropForeignKey(
                name: "FK_FormaPlatnoscis_Kotrahents_Kotrahent_KotrahentID",
                table: "FormaPlatnoscis");

            // This key is dropped for the same reason: once it is gone, Podatniks can be dropped
            // before OsobaWypelniajacaVATs without leaving a dangling reference.
            migrationBuilder.DropForeignKey(
                name: "FK_OsobaWypelniajacaVATs_Podatniks_Podatnik_PodatnikID",
                table: "OsobaWypelniajacaVATs");

            // Tables go in dependency order: a table that references others is dropped before the
            // tables it references. Reordering any drop can leave a foreign key pointing at a
            // missing table.
            migrationBuilder.DropTable(
                name: "AllegroUzytkowniks");

            migrationBuilder.DropTable(
                name: "AppointmentBases");

            migrationBuilder.DropTable(
                name: "Appointments");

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
                name: "WartoscCechies");

            migrationBuilder.DropTable(
                name: "WezwanieDoZaplaties");

            migrationBuilder.DropTable(
                name: "ZdarzenieGospodarczes");

            // From here on come tables that earlier-dropped tables referred to. Each one must
            // follow every table that holds a key to it.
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

            migrationBuilder.DropTable(
                name: "Towars");

            migrationBuilder.DropTable(
                name: "CechaTowarus");

            migrationBuilder.DropTable(
                name: "TypWezwanias");

            migrationBuilder.DropTable(
                name: "TypZobowiazanias");

            // Dokuments goes only after the tables above that point to it.
            // HistoriaWysylkiWindykacyjnejs also references it, but it belongs to a later
            // migration, whose Down must run before this one.
            migrationBuilder.DropTable(
                name: "Dokuments");

            migrationBuilder.DropTable(
                name: "GrupaTowarows");

            migrationBuilder.DropTable(
                name: "JednostkaMiaries");

            migrationBuilder.DropTable(
                name: "StawkaVATs");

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
                name: "Uzytkowniks");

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
                name: "Profils");

            migrationBuilder.DropTable(
                name: "TypUzytkownikas");

            migrationBuilder.DropTable(
                name: "KategoriaDokumentows");

            // In the model, Kotrahents references FormaPlatnoscis, KotrahentGrupas, PoziomCenowies
            // and Wojewodztwoes, so it must be dropped before all four.
            migrationBuilder.DropTable(
                name: "Kotrahents");

            // This drop is possible here only because its key to Kotrahents was dropped at the
            // start and Kotrahents is already gone.
            migrationBuilder.DropTable(
                name: "FormaPlatnoscis");

            migrationBuilder.DropTable(
                name: "KotrahentGrupas");

            migrationBuilder.DropTable(
                name: "PoziomCenowies");

            // Podatniks comes before OsobaWypelniajacaVATs, which references it. That order works
            // only because that key was dropped at the start.
            migrationBuilder.DropTable(
                name: "Podatniks");

            migrationBuilder.DropTable(
                name: "Krajs");

            migrationBuilder.DropTable(
                name: "OsobaWypelniajacaVATs");

            migrationBuilder.DropTable(
                name: "RodzajPodatnikas");

            migrationBuilder.DropTable(
                name: "UrzadSkarbowies");

            migrationBuilder.DropTable(
                name: "Wojewodztwoes");
        }
    }
}
