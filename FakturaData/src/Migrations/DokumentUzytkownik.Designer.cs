using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace FakturaData.Migrations
{
    public partial class DokumentUzytkownik : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "10.0.15");

            modelBuilder.Entity("FakturaData.Dokument", b =>
                {
                    b.Property<int>("DokumentID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("AdresNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("AdresPlatnika")
                        .HasColumnType("TEXT");

                    b.Property<bool>("CzyCalyMiesiac")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("CzyPrzeliczycWalute")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("DataDokumentu")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("DataWystawienia")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DataWysylki")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DataZakonczenia")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DataZamowienia")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DataZaplaty")
                        .HasColumnType("TEXT");

                    b.Property<string>("DodatkowyTekst")
                        .HasColumnType("TEXT");

                    b.Property<int?>("DokumentMagID")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DrukujKwoteRabatu")
                        .HasColumnType("INTEGER");

                    b.Property<string>("EmailNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("EmailWysylki")
                        .HasColumnType("TEXT");

                    b.Property<string>("FaksNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("FaksPlatnika")
                        .HasColumnType("TEXT");

                    b.Property<int?>("FakturaCyklicznaID")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("FakturaUproszczona")
                        .HasColumnType("INTEGER");

                    b.Property<string>("FirmaSpedycyjna")
                        .HasColumnType("TEXT");

                    b.Property<int?>("FormaPlatnosciID")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_01")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_02")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_03")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_04")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_05")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_06")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_07")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_08")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_09")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_10")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_11")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_12")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("GTU_13")
                        .HasColumnType("INTEGER");

                    b.Property<string>("KodNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("KodPlatnika")
                        .HasColumnType("TEXT");

                    b.Property<string>("KontoBankowe")
                        .HasColumnType("TEXT");

                    b.Property<string>("KontoNazwaBanku")
                        .HasColumnType("TEXT");

                    b.Property<string>("KontoNumer")
                        .HasColumnType("TEXT");

                    b.Property<string>("KontoOpis")
                        .HasColumnType("TEXT");

                    b.Property<string>("KontoSwift")
                        .HasColumnType("TEXT");

                    b.Property<bool>("KontoVAT")
                        .HasColumnType("INTEGER");

                    b.Property<string>("KontoWaluta")
                        .HasColumnType("TEXT");

                    b.Property<double>("KosztyWysylki")
                        .HasColumnType("decimal");

                    b.Property<int?>("KotrahentID")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("KrajPrzeznaczeniaID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("KrajPrzeznaczeniaISO")
                        .HasColumnType("TEXT");

                    b.Property<string>("KrajPrzeznaczeniaNazwa")
                        .HasColumnType("TEXT");

                    b.Property<int?>("MagazynID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("MiejsceDostawy")
                        .HasColumnType("TEXT");

                    b.Property<string>("MiejsceWystawienia")
                        .HasColumnType("TEXT");

                    b.Property<string>("MiejscowoscNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("MiejscowoscPlatnika")
                        .HasColumnType("TEXT");

                    b.Property<string>("NIPNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("NIPPlatnika")
                        .HasColumnType("TEXT");

                    b.Property<string>("NazwaNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("NazwaPlatnika")
                        .HasColumnType("TEXT");

                    b.Property<string>("NrPrzesylki")
                        .HasColumnType("TEXT");

                    b.Property<string>("NrZamowienia")
                        .HasColumnType("TEXT");

                    b.Property<int>("NumerAsInt")
                        .HasColumnType("INTEGER");

                    b.Property<string>("NumerDokumentu")
                        .HasColumnType("TEXT");

                    b.Property<string>("NumerKSeF")
                        .HasColumnType("TEXT");

                    b.Property<int>("NumerMiesiaca")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NumerRoku")
                        .HasColumnType("INTEGER");

                    b.Property<string>("OdbiorcaDokumentu")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Odliczenie50VAT")
                        .HasColumnType("INTEGER");

                    b.Property<string>("OfertaOpis")
                        .HasColumnType("TEXT");

                    b.Property<string>("OfertaTekstStaly")
                        .HasColumnType("TEXT");

                    b.Property<string>("OfertaTerminWykonania")
                        .HasColumnType("TEXT");

                    b.Property<string>("OfertaWarunkiPlatnosci")
                        .HasColumnType("TEXT");

                    b.Property<string>("Opis")
                        .HasColumnType("TEXT");

                    b.Property<int?>("OryginalnyDokumentID")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznB_MPV_PROWIZJA")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznB_SPV")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznB_SPV_DOSTAWA")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznEE")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznFP")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznIED")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznI_42")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznI_63")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznKorektaPodstawy")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznMP")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznMR_UZ")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznMarza")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznOSS")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznOdwrotneObciazenie")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznP_23")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznPodatekRozliczaNabywca")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznSW")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznSamofakturowanie")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznTP")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznTT_D")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznTT_WNT")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("OznWSTO_EE")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Oznaczenie")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("PodatnikID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("PodstawaZwolnienia")
                        .HasColumnType("TEXT");

                    b.Property<double>("Pozostalo")
                        .HasColumnType("decimal");

                    b.Property<double>("PrzelicznikWaluty")
                        .HasPrecision(12, 4)
                        .HasColumnType("decimal");

                    b.Property<int>("Rabat")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RegonNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("RegonPlatnika")
                        .HasColumnType("TEXT");

                    b.Property<int?>("RodzajTransakcjiID")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("RodzajTransportuID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SciezkaPlikuFkt")
                        .HasColumnType("TEXT");

                    b.Property<bool>("SplitPayment")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("SposobRozliczeniaID")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SposobSprzedazy")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StatusKSeF")
                        .HasColumnType("TEXT");

                    b.Property<int>("StatusZamowienia")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SymbolNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("SymbolWaluty")
                        .HasColumnType("TEXT");

                    b.Property<string>("TelefonNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<string>("TelefonPlatnika")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("TerminRealizacji")
                        .HasColumnType("TEXT");

                    b.Property<int?>("TerminZaplatyID")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("TowarOtrzymano")
                        .HasColumnType("INTEGER");

                    b.Property<int>("TypDokumentuID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Uwagi")
                        .HasColumnType("TEXT");

                    b.Property<int?>("UzytkownikID")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("VatSumaCzastkowych")
                        .HasColumnType("INTEGER");

                    b.Property<string>("WWWNabywcy")
                        .HasColumnType("TEXT");

                    b.Property<int?>("WalutaID")
                        .HasColumnType("INTEGER");

                    b.Property<double>("WartoscBrutto")
                        .HasColumnType("decimal");

                    b.Property<int?>("WarunekDostawyID")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("WersjaJezykowaID")
                        .HasColumnType("INTEGER");

                    b.Property<string>("WystawcaDokumentu")
                        .HasColumnType("TEXT");

                    b.Property<double>("Zaplacono")
                        .HasColumnType("decimal");

                    b.HasKey("DokumentID");

                    b.HasIndex("FakturaCyklicznaID");

                    b.HasIndex("FormaPlatnosciID")
                        .HasDatabaseName("idx_dokuments_formaplatnosciid");

                    b.HasIndex("KotrahentID")
                        .HasDatabaseName("idx_dokuments_kotrahentid");

                    b.HasIndex("KrajPrzeznaczeniaID");

                    b.HasIndex("MagazynID");

                    b.HasIndex("OryginalnyDokumentID");

                    b.HasIndex("PodatnikID");

                    b.HasIndex("RodzajTransakcjiID");

                    b.HasIndex("RodzajTransportuID");

                    b.HasIndex("SposobRozliczeniaID");

                    b.HasIndex("TerminZaplatyID")
                        .HasDatabaseName("idx_dokuments_terminzaplatyid");

                    b.HasIndex("TypDokumentuID")
                        .HasDatabaseName("idx_dokuments_typdokumentuid");

                    b.HasIndex("UzytkownikID");

                    b.HasIndex("WalutaID");

                    b.HasIndex("WarunekDostawyID");

                    b.HasIndex("WersjaJezykowaID");

                    b.ToTable("Dokuments", (string)null);
                });

            modelBuilder.Entity("FakturaData.FakturaCykliczna", b =>
                {
                    b.Property<int>("FakturaCyklicznaID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("FakturaCyklicznaID");

                    b.ToTable("FakturaCyklicznas", (string)null);
                });

            modelBuilder.Entity("FakturaData.FormaPlatnosci", b =>
                {
                    b.Property<int>("FormaPlatnosciID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("FormaPlatnosciID");

                    b.ToTable("FormaPlatnoscis", (string)null);
                });

            modelBuilder.Entity("FakturaData.Kotrahent", b =>
                {
                    b.Property<int>("KotrahentID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("KotrahentID");

                    b.ToTable("Kotrahents", (string)null);
                });

            modelBuilder.Entity("FakturaData.KrajPrzeznaczenia", b =>
                {
                    b.Property<int>("KrajPrzeznaczeniaID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("KrajPrzeznaczeniaID");

                    b.ToTable("KrajPrzeznaczenias", (string)null);
                });

            modelBuilder.Entity("FakturaData.Magazyn", b =>
                {
                    b.Property<int>("MagazynID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("MagazynID");

                    b.ToTable("Magazyns", (string)null);
                });

            modelBuilder.Entity("FakturaData.Podatnik", b =>
                {
                    b.Property<int>("PodatnikID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("PodatnikID");

                    b.ToTable("Podatniks", (string)null);
                });

            modelBuilder.Entity("FakturaData.RodzajTransakcji", b =>
                {
                    b.Property<int>("RodzajTransakcjiID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("RodzajTransakcjiID");

                    b.ToTable("RodzajTransakcjis", (string)null);
                });

            modelBuilder.Entity("FakturaData.RodzajTransportu", b =>
                {
                    b.Property<int>("RodzajTransportuID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("RodzajTransportuID");

                    b.ToTable("RodzajTransportus", (string)null);
                });

            modelBuilder.Entity("FakturaData.SposobRozliczenia", b =>
                {
                    b.Property<int>("SposobRozliczeniaID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("SposobRozliczeniaID");

                    b.ToTable("SposobRozliczenias", (string)null);
                });

            modelBuilder.Entity("FakturaData.TerminZaplaty", b =>
                {
                    b.Property<int>("TerminZaplatyID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("TerminZaplatyID");

                    b.ToTable("TerminZaplaties", (string)null);
                });

            modelBuilder.Entity("FakturaData.TypDokumentu", b =>
                {
                    b.Property<int>("TypDokumentuID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("TypDokumentuID");

                    b.ToTable("TypDokumentus", (string)null);
                });

            modelBuilder.Entity("FakturaData.Uzytkownik", b =>
                {
                    b.Property<int>("UzytkownikID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("UzytkownikID");

                    b.ToTable("Uzytkowniks", (string)null);
                });

            modelBuilder.Entity("FakturaData.Waluta", b =>
                {
                    b.Property<int>("WalutaID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("WalutaID");

                    b.ToTable("Walutas", (string)null);
                });

            modelBuilder.Entity("FakturaData.WarunekDostawy", b =>
                {
                    b.Property<int>("WarunekDostawyID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("WarunekDostawyID");

                    b.ToTable("WarunekDostawies", (string)null);
                });

            modelBuilder.Entity("FakturaData.WersjaJezykowa", b =>
                {
                    b.Property<int>("WersjaJezykowaID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.HasKey("WersjaJezykowaID");

                    b.ToTable("WersjaJezykowas", (string)null);
                });

            modelBuilder.Entity("FakturaData.Dokument", b =>
                {
                    b.HasOne("FakturaData.FakturaCykliczna", null)
                        .WithMany()
                        .HasForeignKey("FakturaCyklicznaID");

                    b.HasOne("FakturaData.FormaPlatnosci", null)
                        .WithMany()
                        .HasForeignKey("FormaPlatnosciID");

                    b.HasOne("FakturaData.Kotrahent", null)
                        .WithMany()
                        .HasForeignKey("KotrahentID");

                    b.HasOne("FakturaData.KrajPrzeznaczenia", null)
                        .WithMany()
                        .HasForeignKey("KrajPrzeznaczeniaID");

                    b.HasOne("FakturaData.Magazyn", null)
                        .WithMany()
                        .HasForeignKey("MagazynID");

                    b.HasOne("FakturaData.Dokument", null)
                        .WithMany()
                        .HasForeignKey("OryginalnyDokumentID");

                    b.HasOne("FakturaData.Podatnik", null)
                        .WithMany()
                        .HasForeignKey("PodatnikID");

                    b.HasOne("FakturaData.RodzajTransakcji", null)
                        .WithMany()
                        .HasForeignKey("RodzajTransakcjiID");

                    b.HasOne("FakturaData.RodzajTransportu", null)
                        .WithMany()
                        .HasForeignKey("RodzajTransportuID");

                    b.HasOne("FakturaData.SposobRozliczenia", null)
                        .WithMany()
                        .HasForeignKey("SposobRozliczeniaID");

                    b.HasOne("FakturaData.TerminZaplaty", null)
                        .WithMany()
                        .HasForeignKey("TerminZaplatyID");

                    b.HasOne("FakturaData.TypDokumentu", null)
                        .WithMany()
                        .HasForeignKey("TypDokumentuID")
                        .IsRequired();

                    b.HasOne("FakturaData.Uzytkownik", null)
                        .WithMany()
                        .HasForeignKey("UzytkownikID");

                    b.HasOne("FakturaData.Waluta", null)
                        .WithMany()
                        .HasForeignKey("WalutaID");

                    b.HasOne("FakturaData.WarunekDostawy", null)
                        .WithMany()
                        .HasForeignKey("WarunekDostawyID");

                    b.HasOne("FakturaData.WersjaJezykowa", null)
                        .WithMany()
                        .HasForeignKey("WersjaJezykowaID");
                });
#pragma warning restore 612, 618
        }
    }

}
