/*
 * Defines the Entity Framework Core context for the invoicing database. It exposes one set per
 * entity, pins table names, relationships, indexes and decimal storage, and fills snapshot fields
 * on entities before every save. SaveChanges and SaveChangesAsync run the same chain: item units
 * and VAT, buyer data, VAT method, warehouse items and contractor names, password hashes and
 * document owner. Validation of every added or modified entity comes last, so it sees the filled
 * values. Static hooks set by the host supply the current user, the VAT method and performance
 * logging, and are read when a context is built or saved. The static Ensure methods seed and
 * rename dictionary data after checking what already exists, so repeated calls add nothing twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.EntityFrameworkCore;

namespace FakturaData
{
    /// <summary>
    /// There are two ways to build it. With no arguments, OnConfiguring supplies the provider,
    /// lazy-loading proxies and optional SQL logging. With prepared options, OnConfiguring leaves
    /// everything as given.
    /// </summary>
    public class FakturaDBContext : DbContext
    {
        /// <summary>
        /// Hook na logowanie SQL (komendy bazy danych) do delegata.
        /// Podpinany tylko w kontekscie konfigurowanym w OnConfiguring.
        /// </summary>
        public static Action<string>? PerfSqlLog;

        /// <summary>
        /// Hook trackera: wolany przy pierwszym sledzonym Dokumencie w kontekscie
        /// oraz przy 50. Dokumencie. Parametry: opis kontekstu i stack trace.
        /// </summary>
        public static Action<string, string>? PerfTrackedLog;
        /// <summary>
        /// Becomes true once the first tracked Dokument has been reported; after that, documents
        /// are reported only when the counter reaches exactly 50.
        /// </summary>
        private bool _perfZgloszonoDokument;
        /// <summary>
        /// Counts every Dokument that starts being tracked by this context instance and is never
        /// reset.
        /// </summary>
        private int _perfLiczbaDokumentow;

        /// <summary>
        /// On this path the options come from OnConfiguring when the context is first used.
        /// </summary>
        public FakturaDBContext()
        {
            // The tracker hook is wired in both constructors, so contexts built either way report
            // tracked documents.
            PerfPodepnijTracker();
        }

        public FakturaDBContext(DbContextOptions<FakturaDBContext> options) : base(options)
        {
            PerfPodepnijTracker();
        }

        /// <summary>
        /// Podpina licznik encji Dokument sledzonych przez ten kontekst
        /// i zrzuca stack trace do PerfTrackedLog.
        /// </summary>
        private void PerfPodepnijTracker()
        {
            // PerfTrackedLog is read once, at construction, so a hook assigned later does not
            // reach contexts that already exist.
            if (PerfTrackedLog == null)
                return;
            // Tracked fires for entities returned by tracking queries as well as for Add and
            // Attach; the handler filters to Dokument.
            ChangeTracker.Tracked += (s, e) =>
            {
                // Other entity types are neither counted nor reported.
                if (e.Entry.Entity is not Dokument)
                    return;
                // The counter is increased before the check, so 50 means the fiftieth Dokument
                // tracked since this context was created.
                _perfLiczbaDokumentow++;
                // Example with 60 documents tracked: the hook runs for document 1, while the flag
                // is still false, and for document 50. Documents 2 to 49 and 51 to 60 return here.
                if (_perfZgloszonoDokument && _perfLiczbaDokumentow != 50)
                    return;
                _perfZgloszonoDokument = true;
                // Skips one frame, the handler itself, and collects no file or line information.
                var st = new System.Diagnostics.StackTrace(1, false);
                // The description carries the context's hash code, so reports from different
                // context instances can be told apart.
                PerfTrackedLog(
                    $"ctxHash={GetHashCode()}, dokumentow={_perfLiczbaDokumentow}", st.ToString());
            };
        }

        /// <summary>
        /// Kontekst zbudowany BEZ proxy ladujacych i BEZ lazy loading.
        /// </summary>
        public static FakturaDBContext CreateNoProxies()
        {
            // Because the options are built here, OnConfiguring sees IsConfigured as true and adds
            // neither lazy-loading proxies nor SQL logging. Navigations on entities from this
            // context are therefore not loaded on access.
            var ob = new DbContextOptionsBuilder<FakturaDBContext>();
            DataSourceConfig.ConfigureProvider(ob);
            return new FakturaDBContext(ob.Options);
        }

        /// <summary>
        /// Property names of the sets do not decide table names. ConfigureTableNames maps each
        /// entity explicitly, so Kotrahenci is stored in Kotrahents.
        /// </summary>
        public DbSet<Kotrahent> Kotrahenci { get; set; }
        public DbSet<FormaPlatnosci> FormyPlatnosci { get; set; }
        public DbSet<KotrahentGrupa> GrupyKotrahentow { get; set; }
        public DbSet<Towar> Towary { get; set; }
        public DbSet<RodzajStawkiVAT> RodzajeStawekVAT { get; set; }
        public DbSet<StawkaVAT> StawkiVAT { get; set; }
        public DbSet<JednostkaMiary> JednostkiMiary { get; set; }
        public DbSet<GrupaTowarow> GrupyTowarow { get; set; }
        public DbSet<Magazyn> Magazyny { get; set; }
        public DbSet<StanMagazynowy> StanyMagazynowe { get; set; }
        public DbSet<TypDokumentu> TypyDokumentow { get; set; }
        public DbSet<Dokument> Dokumenty { get; set; }
        public DbSet<PozycjaDokumentu> PozycjeDokumentu { get; set; }
        public DbSet<DokumentMag> DokumentyMag { get; set; }
        public DbSet<PozycjaDokumentuMag> PozycjeDokumentuMag { get; set; }
        public DbSet<SposobRozliczenia> SposobyRozliczenia { get; set; }
        public DbSet<Waluta> Waluty { get; set; }
        public DbSet<Podatnik> Podatnicy { get; set; }
        public DbSet<WersjaJezykowa> WersjeJezykowe { get; set; }
        public DbSet<TypNumeracji> TypyNumeracji { get; set; }
        public DbSet<Numeracja> Numeracje { get; set; }
        public DbSet<DokumentKasowy> DokumentyKasowe { get; set; }
        public DbSet<KategoriaDokumentow> KategorieDokumentow { get; set; }
        public DbSet<LocalizedStringsForPrinting> LokalizowaneStringi { get; set; }
        public DbSet<Kraj> Kraje { get; set; }
        public DbSet<Wojewodztwo> Wojewodztwa { get; set; }
        public DbSet<UrzadSkarbowy> UrzedySkarbowe { get; set; }
        public DbSet<RodzajPodatnika> RodzajePodatnika { get; set; }
        public DbSet<OsobaWypelniajacaVAT> OsobyWypelniajaceVAT { get; set; }
        public DbSet<KrajPrzeznaczenia> KrajePrzeznaczenia { get; set; }
        public DbSet<WarunekDostawy> WarunkiDostawy { get; set; }
        public DbSet<RodzajTransportu> RodzajeTransportu { get; set; }
        public DbSet<RodzajTransakcji> RodzajeTransakcji { get; set; }
        public DbSet<TerminZaplaty> TerminyZaplaty { get; set; }
        /// <summary>
        /// The property name differs from the entity type; the table is ZdarzenieGospodarczes, as
        /// set in ConfigureTableNames.
        /// </summary>
        public DbSet<ZdarzenieGospodarcze> KPiR { get; set; }
        public DbSet<KPiRStatusMiesiaca> StatusyKPiRMiesiecy { get; set; }
        public DbSet<NotaKorygujaca> NotyKorygujace { get; set; }
        // Narzedzia windykacyjne (zaawansowane)
        public DbSet<NotaOdsetkowa> NotyOdsetkowe { get; set; }
        public DbSet<NotaObciazeniowa> NotyObciazeniowe { get; set; }
        public DbSet<NotaObciazeniowaPozycja> PozycjeNotyObciazeniowej { get; set; }
        public DbSet<DeklaracjaVIUD> DeklaracjeVIUD { get; set; }
        public DbSet<DeklaracjaVIUDPozycja> PozycjeDeklaracjiVIUD { get; set; }

        // Konta bankowe
        public DbSet<KontoBankowe> KontaBankowe { get; set; }

        // Model kilometrowkowy – samochody i wydatki
        public DbSet<Samochod> Samochody { get; set; }
        public DbSet<KilometrowkaWydatek> Wydatki { get; set; }
        public DbSet<Przejazd> Przejazdy { get; set; }

        // Słowniki
        public DbSet<TypZobowiazania> TypyZobowiazania { get; set; }
        public DbSet<SymbolFormularza> SymboleFormularza { get; set; }
        public DbSet<TypIdentyfikatora> TypyIdentyfikatora { get; set; }
        public DbSet<TypPrzelewu> TypyPrzelewow { get; set; }
        public DbSet<IdentyfikatorOkresu> IdentyfikatoryOkresu { get; set; }
        public DbSet<PrzelewUS> PrzelewyUS { get; set; }

        // Wizyty / spotkania
        public DbSet<Appointment> Appointments { get; set; }
        /// <summary>
        /// Declared nullable, unlike the other sets; the entity is mapped to the table
        /// AppointmentBases in ConfigureTableNames.
        /// </summary>
        public DbSet<AppointmentBase>? AppointmentsBase { get; set; }

        // Uwagi na dokumencie
        public DbSet<Uwagi> UwagiDokumentow { get; set; }
        // Dodatkowe teksty na wydruku
        public DbSet<DodatkowyTekst> DodatkoweTeksty { get; set; }

        // Szablony e-maili
        public DbSet<SzablonEmail> SzablonyEmail { get; set; }

        // Uproszczony rejestr sprzedaży
        public DbSet<UproszczonyRejestrSprzedazy> UproszczoneRejestrySprzedazy { get; set; }

        // Odbiorcy dokumentu
        public DbSet<OdbiorcaDokumentu> OdbiorcyDokumentu { get; set; }

        // Faktury cykliczne
        public DbSet<FakturaCykliczna> FakturyCykliczne { get; set; }
        public DbSet<Interwal> Interwaly { get; set; }

        // Allegro – uzytkownicy i polaczenia z platformami sprzedazowymi
        public DbSet<AllegroUzytkownik> AllegroUzytkownicy { get; set; }
        public DbSet<PolaczenieSklepu> PolaczeniaSklepow { get; set; }

        // Źródła danych
        public DbSet<ZrodloDanych> ZrodlaDanych { get; set; }

        // Operatorzy programu (login/hasło/typ/profil)
        public DbSet<Uzytkownik> Uzytkownicy { get; set; }
        public DbSet<TypUzytkownika> TypyUzytkownikow { get; set; }
        public DbSet<Profil> Profile { get; set; }
        public DbSet<ProfilModul> ProfileModuly { get; set; }
        public DbSet<ProfilGrupaDokumentu> ProfilGrupyDokumentow { get; set; }

        // Koperty
        public DbSet<Koperta> Koperty { get; set; }

        // Rozmiary czcionek
        public DbSet<RozmiarCzcionki> RozmiaryCzcionek { get; set; }

        // Logi
        public DbSet<Log> Logi { get; set; }

        // Numery roków (okres rozliczeniowy)
        public DbSet<NumerRoku> NumeryRokow { get; set; }

        // Rodzaje przelewu
        public DbSet<RodzajPrzelewu> RodzajePrzelewow { get; set; }

        // Wezwania do zapłaty + historia wysyłek windykacyjnych.
        public DbSet<WezwanieDoZaplaty> WezwaniaDoZaplaty { get; set; }
        public DbSet<HistoriaWysylkiWindykacyjnej> HistoriaWysylekWindykacyjnych { get; set; }
        public DbSet<TypWezwania> TypyWezwania { get; set; }
        public DbSet<NotaOdsetkowaPozycja> PozycjeNotyOdsetkowej { get; set; }

        // Umowy kupna-sprzedaży
        public DbSet<UmowaKupnaSprzedazy> UmowyKupnaSprzedazy { get; set; }
        public DbSet<PozycjaUmowy> PozycjeUmowy { get; set; }

        // Przelew ZUS / wpłaty ZUS
        public DbSet<TypZUSPrzelew> TypyZUSPrzelew { get; set; }
        public DbSet<TypWplatyZUS> TypyWplatyZUS { get; set; }

        // Dodatkowe kontakty kontrahenta
        public DbSet<KotrahentKontakt> KotrahentKontakty { get; set; }

        // Słownik typów spotkania
        public DbSet<TypSpotkania> TypySpotkania { get; set; }

        // Składki do ZUS
        public DbSet<SkladkaZUS> SkladkiZUS { get; set; }
        public DbSet<OpcjaSkladekZUS> OpcjeSkladekZUS { get; set; }
        public DbSet<FunduszPromocji> FunduszePromocji { get; set; }

        // Słownik kodów pocztowych -> miejscowość
        public DbSet<KodPocztowy> KodyPocztowe { get; set; }

        // KSeF 2.0 - faktury elektroniczne
        public DbSet<KSeFInvoice> KSeFInvoices { get; set; }

        // Cenniki: poziomy cenowe towarów
        public DbSet<PoziomCenowy> PoziomyCenowe { get; set; }

        // Cechy towarów oraz ich wartości.
        public DbSet<CechaTowaru> CechyTowarow { get; set; }
        public DbSet<WartoscCechy> WartosciCechy { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // True when options came through the constructor, as in CreateNoProxies; then nothing
            // in this block is applied.
            if (optionsBuilder.IsConfigured == false)
            {
                // With proxies, reading navigations such as Kotrahent, Towar or JednostkaMiary in
                // the snapshot steps can load them from the database. On contexts without proxies
                // those reads return null unless loaded earlier, and the steps fall back to Find.
                optionsBuilder.UseLazyLoadingProxies();
                // The same provider setup is used by CreateNoProxies, so both kinds of context are
                // configured for the same provider.
                DataSourceConfig.ConfigureProvider(optionsBuilder);
                // Log SQL - tylko na kontekscie konfigurowanym tutaj (z proxy).
                if (PerfSqlLog != null)
                {
                    // Only messages of the database command category at Information level or above
                    // reach PerfSqlLog. That means executed SQL, not change-tracking or
                    // model-building messages.
                    optionsBuilder.LogTo(
                        PerfSqlLog,
                        new[] { DbLoggerCategory.Database.Command.Name },
                        Microsoft.Extensions.Logging.LogLevel.Information);
                }
            }
        }

        /// <summary>
        /// Conventions apply while the model is built; fluent calls in OnModelCreating can still
        /// override them per property, as is done for PrzelicznikWaluty.
        /// </summary>
        protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
        {
            // Usuniecie konwencji kasowania kaskadowego.
            configurationBuilder.Conventions.Remove(typeof(Microsoft.EntityFrameworkCore.Metadata.Conventions.CascadeDeleteConvention));
            
            // Sqlite uses REAL instead of decimal
            if (Database.IsSqlite())
            {
                // Decimals are written as doubles and carry double precision, so a value such as
                // 0.1 is kept as the nearest binary fraction, while the column still declares the
                // type decimal.
                configurationBuilder.Properties<decimal>().HaveConversion<double>().HaveColumnType("decimal");
                configurationBuilder.Properties<decimal?>().HaveConversion<double?>().HaveColumnType("decimal");
            }
            else
            {
                // Eighteen digits with four after the point: a price of 12.345678 is stored with
                // four decimals, and a value can have at most 14 digits before the point.
                configurationBuilder.Properties<decimal>().HavePrecision(18, 4);
                configurationBuilder.Properties<decimal?>().HavePrecision(18, 4);
            }
        }

        /// <summary>
        /// Table names are set before anything else, so the relationship calls below work on
        /// entities whose tables are already named. Foreign-key column names are given as strings,
        /// so the columns keep those exact names.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Jawne nazwy tabel.
            ConfigureTableNames(modelBuilder);

            // Three many-to-many mappings follow, each using a join entity with no class of its
            // own. Towar links to itself with ClientSetNull on both keys. CechaTowaru to Towar and
            // FakturaCykliczna to Kotrahent cascade on both keys, so deleting either side removes
            // its join rows. Each join table has a composite key of its two foreign keys, so a
            // pair can be stored only once.
            base.OnModelCreating(modelBuilder);

            // 1) Top-level Towar <-> Towar relacja
            modelBuilder.Entity<Towar>()
                .HasMany(m => m.Towary)   // relacja z innymi towarami
                .WithMany()               // bez nawigacji w drugą stronę
                .UsingEntity(
                    "TowarTowars",        // jawna nazwa tabeli
                    r => r.HasOne(typeof(Towar)).WithMany().HasForeignKey("Towar_TowarID1").OnDelete(DeleteBehavior.ClientSetNull),
                    l => l.HasOne(typeof(Towar)).WithMany().HasForeignKey("Towar_TowarID").OnDelete(DeleteBehavior.ClientSetNull),
                    j => j.HasKey("Towar_TowarID", "Towar_TowarID1")
                );

            // 2) CechaTowaru <-> Towar relacja bez własnej klasy
            modelBuilder.Entity<CechaTowaru>()
                .HasMany(c => c.Towary)
                .WithMany(t => t.CechyTowarowRelacja)
                .UsingEntity(
                    "CechaTowaruTowars",     // jawna nazwa tabeli
                    r => r.HasOne(typeof(Towar)).WithMany().HasForeignKey("Towar_TowarID").OnDelete(DeleteBehavior.Cascade),
                    l => l.HasOne(typeof(CechaTowaru)).WithMany().HasForeignKey("CechaTowaru_CechaTowaruID").OnDelete(DeleteBehavior.Cascade),
                    j => j.HasKey("CechaTowaru_CechaTowaruID", "Towar_TowarID")
                );

            // 3. FakturaCykliczna <-> Kotrahent relacja
            modelBuilder.Entity<FakturaCykliczna>()
                .HasMany(f => f.Kotrahenci)
                .WithMany(k => k.FakturyCykliczne)
                .UsingEntity(
                    "FakturaCyklicznaKotrahents",
                    r => r.HasOne(typeof(Kotrahent)).WithMany().HasForeignKey("Kotrahent_KotrahentID").OnDelete(DeleteBehavior.Cascade),
                    l => l.HasOne(typeof(FakturaCykliczna)).WithMany().HasForeignKey("FakturaCykliczna_FakturaCyklicznaID").OnDelete(DeleteBehavior.Cascade),
                    j => j.HasKey("FakturaCykliczna_FakturaCyklicznaID", "Kotrahent_KotrahentID")
                );

            // Optional one-to-one whose key, Kotrahent_KotrahentID, sits on the FormaPlatnosci
            // row. It is a separate relationship from FormaPlatnosci.Kotrahenci below, whose key
            // sits on Kotrahent, so each table holds a reference to the other.
            modelBuilder.Entity<Kotrahent>()
				.HasOne(k => k.FormaPlatnosci)
				.WithOne()
				.HasForeignKey<FormaPlatnosci>("Kotrahent_KotrahentID")
				.IsRequired(false);

			// Same shape for TerminZaplaty: the optional key Kotrahent_KotrahentID lives on the
			// TerminZaplaty row, not on Kotrahent.
			modelBuilder.Entity<Kotrahent>()
				.HasOne(k => k.TerminZaplaty)
				.WithOne()
				.HasForeignKey<TerminZaplaty>("Kotrahent_KotrahentID")
				.IsRequired(false);

			// Optional one-to-one: DokumentMag carries the shadow key Dokument_DokumentID. EF Core
			// gives a one-to-one foreign key a unique index, so a Dokument has at most one
			// DokumentMag and may have none.
			modelBuilder.Entity<Dokument>()
				.HasOne(d => d.DokumentMag)
				.WithOne()
				.HasForeignKey<DokumentMag>("Dokument_DokumentID")
				.IsRequired(false);

			// Optional one-to-one with the key on OsobaWypelniajacaVAT. The reverse direction,
			// OsobaWypelniajacaVAT.Podatnicy, is a separate one-to-many configured below with its
			// key on Podatnik.
			modelBuilder.Entity<Podatnik>()
				.HasOne(p => p.OsobaWypelniajacaVAT)
				.WithOne()
				.HasForeignKey<OsobaWypelniajacaVAT>("Podatnik_PodatnikID")
				.IsRequired(false);

            // One-to-many with the optional shadow key FormaPlatnosci_FormaPlatnosciID on
            // Kotrahent. No inverse navigation is named, so it is not paired with
            // Kotrahent.FormaPlatnosci above.
            modelBuilder.Entity<FormaPlatnosci>()
                .HasMany(f => f.Kotrahenci)
                .WithOne()
                .HasForeignKey("FormaPlatnosci_FormaPlatnosciID")
                .IsRequired(false);

			// One-to-many with the optional shadow key OsobaWypelniajacaVAT_OsobaWypelniajacaVATID
			// on Podatnik; it does not pair with Podatnik.OsobaWypelniajacaVAT above.
			modelBuilder.Entity<OsobaWypelniajacaVAT>()
				.HasMany(o => o.Podatnicy)
				.WithOne()
				.HasForeignKey("OsobaWypelniajacaVAT_OsobaWypelniajacaVATID")
				.IsRequired(false);

			// A correcting note refers to two contractors, issuer and recipient. Each gets its own
			// nullable shadow key column, and both point to Kotrahent without an inverse
			// collection.
			modelBuilder.Entity<NotaKorygujaca>()
				.HasOne(n => n.WystawcaNotyKotrahent)
				.WithMany()
				.HasForeignKey("WystawcaNotyKotrahent_KotrahentID")
				.IsRequired(false);

			modelBuilder.Entity<NotaKorygujaca>()
				.HasOne(n => n.OdbiorcaNotyKotrahent)
				.WithMany()
				.HasForeignKey("OdbiorcaNotyKotrahent_KotrahentID")
				.IsRequired(false);


            // HistoriaWysylkiWindykacyjnej
            modelBuilder.Entity<HistoriaWysylkiWindykacyjnej>().ToTable("HistoriaWysylkiWindykacyjnejs");

            // Deleting a Dokument deletes its dispatch-history rows. The table name for this
            // entity is set just above, not in ConfigureTableNames.
            modelBuilder.Entity<HistoriaWysylkiWindykacyjnej>()
                .HasOne(h => h.Dokument)
                .WithMany()
                .HasForeignKey(h => h.DokumentID)
                .OnDelete(DeleteBehavior.Cascade);

            // Dokument - pozycje
            modelBuilder.Entity<Dokument>()
                .HasMany(x => x.PozycjeDokumentu)
                .WithOne(u => u.Dokument)
                .HasForeignKey(u => u.DokumentID)
                .OnDelete(DeleteBehavior.Cascade);

            // Dokument - PrzelicznikWaluty i dokladnosc
            modelBuilder.Entity<Dokument>().Property(x => x.PrzelicznikWaluty).HasPrecision(12, 4);

            // Dokument - sposob rozliczenia
            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.SposobRozliczenia)
                .WithMany(u => u.Dokumenty)
                .HasForeignKey(u => u.SposobRozliczeniaID);

            // This and the following Dokument relationships to dictionaries set no OnDelete. With
            // the cascade convention removed, deleting a referenced contractor or dictionary row
            // does not cascade to documents.
            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.Kotrahent)
                .WithMany(u => u.Dokumenty)
                .HasForeignKey(u => u.KotrahentID);
            // Required: every Przejazd must reference a Samochod through SamochodId.
            modelBuilder.Entity<Przejazd>()
                .HasOne(u => u.Samochod)

            .WithMany(u => u.Przejazdy)
            .HasForeignKey(u => u.SamochodId)
                .IsRequired(true);

            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.KrajPrzeznaczenia)
                .WithMany(u => u.Dokumenty)
                .HasForeignKey(u => u.KrajPrzeznaczeniaID);

            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.WarunekDostawy)
                .WithMany(u => u.Dokumenty)
                .HasForeignKey(u => u.WarunekDostawyID);

            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.RodzajTransportu)
                .WithMany(u => u.Dokumenty)
                .HasForeignKey(u => u.RodzajTransportuID);

            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.RodzajTransakcji)
                .WithMany(u => u.Dokumenty)
                .HasForeignKey(u => u.RodzajTransakcjiID);

            // TerminZaplaty takes part in two relationships: this one-to-many from Dokument and
            // the optional one-to-one with Kotrahent configured above.
            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.TerminZaplaty)
                .WithMany(u => u.Dokumenty)
                .HasForeignKey(u => u.TerminZaplatyID);

            // Dokument - self-ref dokumentu oryginalnego (korekta)
            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.OryginalnyDokument)
                .WithMany()
                .HasForeignKey(u => u.OryginalnyDokumentID);

            // PozycjaDokumentu - self-ref oryginalnej pozycji korygujacej
            modelBuilder.Entity<PozycjaDokumentu>()
                .HasOne(u => u.OryginalnaPozycja)
                .WithMany()
                .HasForeignKey(u => u.OryginalnaPozycjaID);

            // Dokument - FakturaCykliczna
            modelBuilder.Entity<Dokument>()
                .HasOne(u => u.FakturaCykliczna)
                .WithMany(u => u.Dokumenty)
                .HasForeignKey(u => u.FakturaCyklicznaID);

            // DokumentMag - magazyny docelowy i zrodlowy
            modelBuilder.Entity<DokumentMag>()
                .HasOne(b => b.MagazynDocelowy)
                .WithMany()
                .HasForeignKey(b => b.MagazynDocelowyID)
                .IsRequired(true)
                .OnDelete(DeleteBehavior.Restrict);  // brak kaskady przy usunieciu MagazynDocelowy

            // Like the target warehouse, the source warehouse is required and set to Restrict.
            // Deleting a Magazyn that any warehouse document uses as source or target fails
            // instead of removing those documents.
            modelBuilder.Entity<DokumentMag>()
                .HasOne(b => b.MagazynZrodlowy)
                .WithMany()
                .HasForeignKey(b => b.MagazynZrodlowyID)
                .IsRequired(true)
                .OnDelete(DeleteBehavior.Restrict);  // brak kaskady przy usunieciu MagazynZrodlowy

            // Uzytkownik.Profil (bez kaskady)
            modelBuilder.Entity<Uzytkownik>()
                .HasOne(u => u.Profil).WithMany()
                .HasForeignKey(u => u.ProfilID);

            // ProfilModul.Profil - kaskadowe
            modelBuilder.Entity<ProfilModul>()
                .HasOne(m => m.Profil).WithMany(p => p.Moduly).IsRequired()
                .HasForeignKey(m => m.ProfilID).OnDelete(DeleteBehavior.Cascade);

            // ProfilGrupaDokumentu.Profil - kaskadowe
            modelBuilder.Entity<ProfilGrupaDokumentu>()
                .HasOne(g => g.Profil).WithMany().IsRequired()
                .HasForeignKey(g => g.ProfilID).OnDelete(DeleteBehavior.Cascade);

            // Indeksy na kluczowych FK dokumentu.
            modelBuilder.Entity<Dokument>()
                .HasIndex(d => d.KotrahentID).HasDatabaseName("idx_dokuments_kotrahentid");
            // Each index gets a fixed database name instead of a generated one.
            modelBuilder.Entity<Dokument>()
                .HasIndex(d => d.TypDokumentuID).HasDatabaseName("idx_dokuments_typdokumentuid");
            modelBuilder.Entity<Dokument>()
                .HasIndex(d => d.FormaPlatnosciID).HasDatabaseName("idx_dokuments_formaplatnosciid");
            modelBuilder.Entity<Dokument>()
                .HasIndex(d => d.TerminZaplatyID).HasDatabaseName("idx_dokuments_terminzaplatyid");

            // KSeF - KSeFInvoice
            modelBuilder.Entity<KSeFInvoice>()
                .HasIndex(k => k.KSeFNumber)
                .HasDatabaseName("idx_ksef_number")
                .IsUnique();

            // KSeFNumber above is unique, so inserting a second invoice with the same number is
            // rejected by the database. The status index here allows any number of invoices per
            // status.
            modelBuilder.Entity<KSeFInvoice>()
                .HasIndex(k => k.KSeFStatus)
                .HasDatabaseName("idx_ksef_status");

            // Non-unique index for lookups by InvoiceIdentifier.
            modelBuilder.Entity<KSeFInvoice>()
                .HasIndex(k => k.InvoiceIdentifier)
                .HasDatabaseName("idx_ksef_invoice_id");
        }

        /// <summary>
        /// Uzupelnia snapshoty i hasla oraz waliduje encje przed zapisem.
        /// </summary>
        public override int SaveChanges()
        {
            // Order matters: every fill-in step runs before WalidujEncje, so validation sees the
            // snapshot values and the hashed password rather than the raw input.
            UzupelnijSnapshotyPozycji();
            UzupelnijSnapshotNabywcy();
            UzupelnijSnapshotMetodyVat();
            UzupelnijSnapshotyPozycjiMag();
            UzupelnijSnapshotKontrahentaMag();
            UzupelnijHashHasel();
            // Runs after the VAT-method snapshot; both touch only documents in the Added state.
            UzupelnijUzytkownikaDokumentu();
            // Throws FakturaValidationException before base.SaveChanges, so no row of this batch
            // reaches the database. The values already filled in stay on the tracked entities.
            WalidujEncje();
            return base.SaveChanges();
        }

        // Asynchroniczne SaveChangesAsync - ta sama logika co SaveChanges() powyżej.
        public override System.Threading.Tasks.Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
        {
            // The fill-in steps, including any Find calls that query the database, run
            // synchronously before the asynchronous save starts. Their exceptions surface from
            // this call itself, not from the returned task.
            UzupelnijSnapshotyPozycji();
            UzupelnijSnapshotNabywcy();
            UzupelnijSnapshotMetodyVat();
            UzupelnijSnapshotyPozycjiMag();
            UzupelnijSnapshotKontrahentaMag();
            UzupelnijHashHasel();
            UzupelnijUzytkownikaDokumentu();
            WalidujEncje();
            return base.SaveChangesAsync(cancellationToken);
        }

        // ------------------ Edycja operatorów - uprawnienia ----
        // Zwraca ID uzytkownika zalogowanego (zeby zapisac w dokumencie kto go tworzyl) lub NULL.
        public static Func<int?>? AktualnyUzytkownikProvider { get; set; }


        /// <summary>Ustawia UzytkownikID na nowych dokumentach, ktore go nie maja.</summary>
        private void UzupelnijUzytkownikaDokumentu()
        {
            // Copied to a local so that the delegate checked for null is the one that gets called.
            var provider = AktualnyUzytkownikProvider;
            if (provider == null) return;

            // pobrany makes the provider run at most once per save, and only when some added
            // Dokument lacks a user.
            int? uid = null; bool pobrany = false;
            // Example: three added documents with UzytkownikID 5, null and null. The first is
            // skipped; the second calls the provider once, and if it returns 7, both the second
            // and the third get 7.
            foreach (var entry in ChangeTracker.Entries<Dokument>())
            {
                if (entry.State != EntityState.Added) continue;
                if (entry.Entity.UzytkownikID != null) continue;
                if (!pobrany) { uid = provider(); pobrany = true; }
                // A null from the provider ends the loop, so every remaining document keeps a null
                // UzytkownikID.
                if (uid == null) break;
                entry.Entity.UzytkownikID = uid;
            }
        }

        // ------------------ Walidacja encji przed zapisem ----
        // Bledy walidacji dodanych i zmienionych encji zbierane w jeden wyjatek.
        private void WalidujEncje()
        {
            // Stays null until the first failure, so a save with no errors allocates no error
            // list.
            List<(object Entity, List<System.ComponentModel.DataAnnotations.ValidationResult> Errors)>? bledy = null;
            foreach (var entry in ChangeTracker.Entries())
            {
                // Unchanged and Deleted entries are not validated, so deleting a row that would
                // fail validation still goes through.
                if (entry.State != EntityState.Added && entry.State != EntityState.Modified) continue;
                var wyniki = new List<System.ComponentModel.DataAnnotations.ValidationResult>();
                var kontekst = new System.ComponentModel.DataAnnotations.ValidationContext(entry.Entity);
                // The final argument true checks the attributes of every property, not only
                // Required. IValidatableObject checks on the entity run only when all attribute
                // checks pass.
                if (!System.ComponentModel.DataAnnotations.Validator.TryValidateObject(entry.Entity, kontekst, wyniki, true))
                {
                    bledy ??= new();
                    bledy.Add((entry.Entity, wyniki));
                }
            }
            // All failing entities are reported together, each paired with its own list of errors.
            if (bledy != null) throw new FakturaValidationException(bledy);
        }

        // ------------------ Hash hasła operatora ----
        // Przy zapisie hasła jeszcze nie zahashowane sa hashowane.
        private void UzupelnijHashHasel()
        {
            // Runs for every added or modified operator, so the user type is recalculated even
            // when only the name or password changed.
            foreach (var entry in ChangeTracker.Entries<Uzytkownik>())
            {
                if (entry.State != EntityState.Added && entry.State != EntityState.Modified) continue;
                var u = entry.Entity;
                UzupelnijTypUzytkownika(u);
                // CzyZahashowane stops an already stored hash from being hashed again when the row
                // is modified for another reason. An empty password is left as it is.
                if (!string.IsNullOrEmpty(u.Password) && !PasswordHasher.CzyZahashowane(u.Password))
                    u.Password = PasswordHasher.Zahashuj(u.Password);
            }
        }

        /// <summary>TypUzytkownika wyprowadzany z Profil.CzyAdministrator.</summary>
        private void UzupelnijTypUzytkownika(Uzytkownik u)
        {
            // Any exception while looking up the profile or the type is swallowed.
            // TypUzytkownikaID keeps its value, and password hashing and the save continue.
            try
            {
                // The Profil navigation is used first. Find checks entities already tracked by the
                // context before querying the database.
                var prof = u.Profil;
                if (prof == null && u.ProfilID != null) prof = Set<Profil>().Find(u.ProfilID);
                // Only a CzyAdministrator of true gives Administrator; a missing profile or a
                // false flag gives Ograniczone.
                TypUzytkownikaEnum docelowy = prof?.CzyAdministrator == true ? TypUzytkownikaEnum.Administrator : TypUzytkownikaEnum.Ograniczone;
                // If no TypUzytkownika row carries the target enum, typ is null and
                // TypUzytkownikaID is left unchanged.
                var typ = TypyUzytkownikow.FirstOrDefault(t => t.TypUzytkownikaEnum == docelowy);
                // przy zmianie profilu/flagi Typ idzie za nim.
                if (typ != null && u.TypUzytkownikaID != typ.TypUzytkownikaID)
                    u.TypUzytkownikaID = typ.TypUzytkownikaID;
            }
            catch { }
        }

        /// <summary>
        /// DokumentMag: uzupelnia snapshot NazwaKontrahentaMag z kontrahenta, jesli pusty.
        /// </summary>
        private void UzupelnijSnapshotKontrahentaMag()
        {
            // The contractor name is filled in only while NazwaKontrahentaMag is empty. Once set,
            // it is never refreshed, so renaming the contractor later leaves existing warehouse
            // documents as they are.
            foreach (var entry in ChangeTracker.Entries<DokumentMag>())
            {
                if (entry.State != EntityState.Added && entry.State != EntityState.Modified) continue;
                var dok = entry.Entity;
                if (!string.IsNullOrEmpty(dok.NazwaKontrahentaMag)) continue;
                var kon = dok.Kotrahent;
                // A KotrahentID of 0 counts as no contractor. If neither the navigation nor Find
                // yields one, the name stays empty and the next save tries again.
                if (kon == null && dok.KotrahentID != 0) kon = Kotrahenci.Find(dok.KotrahentID);
                if (kon != null) dok.NazwaKontrahentaMag = kon.Name;
            }
        }

        /// <summary>PozycjaDokumentuMag: uzupelnia JM, stawke VAT i cene netto z towaru, jesli JM pusta.</summary>
        private void UzupelnijSnapshotyPozycjiMag()
        {
            foreach (var entry in ChangeTracker.Entries<PozycjaDokumentuMag>())
            {
                if (entry.State != EntityState.Added && entry.State != EntityState.Modified) continue;
                var pm = entry.Entity;
                // An empty JM triggers the snapshot. Once JM holds a value, later saves leave JM,
                // the VAT fields and CenaNettoA as they are.
                if (!string.IsNullOrEmpty(pm.JM)) continue;
                var towar = pm.Towar;
                if (towar == null && pm.TowarID != 0) towar = Towary.Find(pm.TowarID);
                if (towar != null)
                {
                    JednostkaMiary? jm = towar.JednostkaMiary;
                    // A JednostkaMiaryID of null or 0 counts as no unit on the Towar.
                    if (jm == null && towar.JednostkaMiaryID != null && towar.JednostkaMiaryID != 0)
                        jm = JednostkiMiary.Find(towar.JednostkaMiaryID.Value);
                    if (jm != null) pm.JM = jm.Name;
                    StawkaVAT? vat = towar.StawkaVAT;
                    if (vat == null && towar.StawkaVATID != null && towar.StawkaVATID != 0)
                        vat = StawkiVAT.Find(towar.StawkaVATID.Value);
                    // Name and rate are copied together from the same StawkaVAT row; a Towar
                    // without a rate leaves both fields as they were.
                    if (vat != null) { pm.StawkaVATNazwa = vat.Name; pm.StawkaVATWartosc = vat.Wartosc; }
                    // The price is copied whenever the Towar was found, even if no unit was found.
                    // If the Towar has no unit, JM stays empty and every later save copies its
                    // current CenaNettoA again.
                    pm.CenaNettoA = towar.CenaNettoA;
                }
            }
        }

        /// <summary>
        /// Zrodlo metody liczenia VAT zapisywanej na nowych dokumentach.
        /// </summary>
        public static Func<bool>? ZrodloMetodyVat { get; set; }

        private void UzupelnijSnapshotMetodyVat()
        {
            // The delegate is read on every save. Replacing it affects only documents added after
            // the change.
            var src = ZrodloMetodyVat;
            if (src == null) return;
            bool sumaWazona;
            // If the source throws, no document is touched and the save continues.
            try { sumaWazona = src(); }
            catch { return; }
            foreach (var entry in ChangeTracker.Entries<Dokument>())
            {
                if (entry.State != EntityState.Added) continue;
                // Overwrites any value already set on a new document; modified documents keep
                // whatever they have.
                entry.Entity.VatSumaCzastkowych = sumaWazona;
            }
        }

        /// <summary>
        /// Dokument: uzupelnia snapshot danych nabywcy z kontrahenta, jesli NazwaNabywcy pusta.
        /// </summary>
        private void UzupelnijSnapshotNabywcy()
        {
            foreach (var entry in ChangeTracker.Entries<Dokument>())
            {
                if (entry.State != EntityState.Added && entry.State != EntityState.Modified) continue;
                var dok = entry.Entity;
                // The snapshot is taken only while NazwaNabywcy is empty, and then all eleven
                // buyer fields are overwritten from the contractor. Once the name is filled, the
                // other buyer fields are not refreshed either.
                if (!string.IsNullOrEmpty(dok.NazwaNabywcy)) continue;  // już wypelniony
                var kon = dok.Kotrahent;
                // A KotrahentID of null or 0 counts as no contractor, and such a document keeps
                // its empty buyer fields.
                if (kon == null && dok.KotrahentID != null && dok.KotrahentID != 0)
                    kon = Kotrahenci.Find(dok.KotrahentID.Value);
                if (kon == null) continue;
                dok.NazwaNabywcy = kon.Name;
                dok.AdresNabywcy = kon.Adress;
                dok.NIPNabywcy = kon.NIP;
                dok.KodNabywcy = kon.Code;
                dok.MiejscowoscNabywcy = kon.City;
                dok.RegonNabywcy = kon.Regon;
                dok.TelefonNabywcy = kon.Phone;
                dok.FaksNabywcy = kon.Faks;
                dok.EmailNabywcy = kon.Email;
                dok.WWWNabywcy = kon.WWW;
                dok.SymbolNabywcy = kon.Symbol;
            }
        }

        /// <summary>
        /// PozycjaDokumentu: uzupelnia snapshot JM i stawki VAT.
        /// </summary>
        private void UzupelnijSnapshotyPozycji()
        {
            // Unlike the buyer and warehouse snapshots, these fields are refreshed on every add or
            // modify. A renamed unit or a changed rate reaches a position the next time that
            // position is saved.
            foreach (var entry in ChangeTracker.Entries<PozycjaDokumentu>())
            {
                if (entry.State != EntityState.Added && entry.State != EntityState.Modified) continue;
                var poz = entry.Entity;

                var jm = poz.JednostkaMiary;
                // An ID of 0 with no loaded navigation leaves JM as it was.
                if (jm == null && poz.JednostkaMiaryID != 0) jm = JednostkiMiary.Find(poz.JednostkaMiaryID);
                if (jm != null) poz.JM = jm.Name;

                var vat = poz.StawkaVAT;
                if (vat == null && poz.StawkaVATID != 0) vat = StawkiVAT.Find(poz.StawkaVATID);
                // Name and rate always come together from the same StawkaVAT row.
                if (vat != null) { poz.StawkaVATNazwa = vat.Name; poz.StawkaVATWartosc = vat.Wartosc; }
            }
        }

        // ====================================================================
        // SEED DANYCH SŁOWNIKOWYCH. Idempotentny.
        // ====================================================================

        /// <summary>
        /// Dodaje brakujace sposoby rozliczenia.
        /// </summary>
        public static void EnsureSposobyRozliczenia(FakturaDBContext ctx)
        {
            // Names are compared ignoring case only. Any other difference, such as a hyphen in
            // place of a dash, makes the entry count as absent, and it is added again.
            var required = new[]
            {
                "Procedura marży - dzieła sztuki",
                "Procedura marży - przedmioty kolekcjonerskie i antyki",
                "split payment / mechanizm podzielonej płatności",
                "podatek rozlicza nabywca",
                "sprzedaż w procedurze OSS",
                "SW - dostawy w ramach sprzedaży wysyłkowej z terytorium kraju",
                "EE - świadczenia usług telekomunikacyjnych, nadawczych i elektronicznych",
                "Procedura WSTO_EE",
                "Procedura IED",
                "TP - powiązania między nabywcą a dokonującym dostawy towarów lub usługodawcą",
                "TT_WNT - wewnątrzwspólnotowe nabycie towarów przez drugiego podatnika VAT, transakcja trójstronna, procedura uproszczona",
                "TT_D - dostawa poza terytorium kraju przez drugiego podatnika VAT, transakcja trójstronna, procedura uproszczona",
                "I_42 - wewnątrzwspólnotowa dostawa po imporcie, procedura celna 42",
                "I_63 - wewnątrzwspólnotowa dostawa po imporcie, procedura celna 63",
                "B_SPV - transfer bonu jednego przeznaczenia przez podatnika działającego we własnym imieniu",
                "B_SPV_DOSTAWA - dostawa towarów i usługi, których dotyczy bon jednego przeznaczenia na rzecz podatnika, który wyemitował bon",
                "B_MPV_PROWIZJA - świadczenie usług pośrednictwa oraz innych usług dotyczących transferu bonu różnego przeznaczenia",
                "RO – dokument zbiorczy wewnętrzny zawierający sprzedaż z kas rejestrujących",
                "WEW – dokument wewnętrzny",
                "VAT_RR – faktury VAT RR",
                "MK – faktury wystawione przez podatnika będącego dostawcą lub usługodawcą, który wybrał metodę kasową rozliczeń",
                "IMP – podatek naliczony z tytułu importu towarów, w tym importu towarów rozliczanego zgodnie z art. 33a ustawy"
            };
            // Existing names are read into memory once; rows whose names are not in this list are
            // left untouched.
            var existing = new HashSet<string>(ctx.SposobyRozliczenia.Select(x => x.Name).ToList(), StringComparer.OrdinalIgnoreCase);
            bool changed = false;
            foreach (var n in required)
                if (!existing.Contains(n)) { ctx.SposobyRozliczenia.Add(new SposobRozliczenia { Name = n }); changed = true; }
            // The save runs only when at least one entry was added.
            if (changed) ctx.SaveChanges();
        }

        /// <summary>
        /// Dodaje brakujace formy platnosci.
        /// </summary>
        public static void EnsurePaymentTypes(FakturaDBContext ctx)
        {
            string[] required = {
                "Akredytowy", "Karta kredytowa", "Karta VISA", "Wekslem", "Zapłacono przelewem", "Płatność online PayU"
            };
            // The query is enumerated straight into the set, which compares names without regard
            // to case.
            var existing = new HashSet<string>(ctx.FormyPlatnosci.Select(f => f.Name), StringComparer.OrdinalIgnoreCase);
            foreach (var name in required)
                if (!existing.Contains(name))
                    ctx.FormyPlatnosci.Add(new FormaPlatnosci { Name = name });
            // Saves even when nothing was added. The overridden SaveChanges then still runs its
            // fill-in steps and validation over whatever else this context tracks.
            ctx.SaveChanges();
        }

        /// <summary>
        /// Szczegolowe uprawnienia: seeduje wbudowane profile (admin/ksiegowa/pracownik)
        /// oraz brakujace pary profil/modul i profil/grupa dokumentow.
        /// </summary>
        public static void EnsureProfileUprawnien(FakturaDBContext ctx)
        {
            // Pairs of profile name and administrator flag. Profiles are matched by exact,
            // case-sensitive name, so a renamed built-in profile is added again on the next run.
            var wbudowane = new[]
            {
                ("Administrator", true),
                ("Księgowa", false),
                ("Pracownik", false)
            };
            // The null-forgiving operator only silences the compiler; a profile with a null name
            // matches none of the built-in names.
            var existingProfiles = new HashSet<string>(ctx.Profile.Select(p => p.Name!).ToList());
            foreach (var (name, admin) in wbudowane)
                if (!existingProfiles.Contains(name))
                    ctx.Profile.Add(new Profil { Name = name, CzyAdministrator = admin, CzySystemowy = true });
            // Saved before the permission rows are added, so new profiles already have ProfilID
            // values to reference.
            ctx.SaveChanges();

            // Position i holds the flag for module value i+1. For Księgowa, module 2 reads
            // wzorzec[1] = 0 and is added with Dozwolony false, while module 3 reads wzorzec[2] =
            // 1 and is allowed.
            var canonical = new Dictionary<string, int[]>
            {
                ["Administrator"] = new[] {  1,1,1,1,1,1,1,1,1,1 },
                ["Księgowa"]      = new[] {  1,0,1,1,1,1,1,0,0,1 },
                ["Pracownik"]     = new[] {  1,1,1,0,0,0,1,0,0,1 }
            };

            // Every profile is loaded here, built-in or user-made.
            var profile = ctx.Profile.ToList();
            {
                // The pair projection runs in the database. The tuples are built in memory, giving
                // a set keyed by profile ID and numeric module value.
                var istniejaceModuly = ctx.ProfileModuly.Select(m => new { m.ProfilID, m.Modul }).ToList()
                    .Select(m => (m.ProfilID, (int)m.Modul)).ToHashSet();
                foreach (var pr in profile)
                {
                    // Profiles without an entry in canonical get no module rows from this step.
                    if (!canonical.TryGetValue(pr.Name ?? "", out var wzorzec)) continue;
                    // Only absent pairs are added; an existing row keeps its Dozwolony flag even
                    // when it differs from the pattern.
                    for (int m = 1; m <= wzorzec.Length; m++)
                        if (!istniejaceModuly.Contains((pr.ProfilID, m)))
                            ctx.ProfileModuly.Add(new ProfilModul { ProfilID = pr.ProfilID, Modul = (ModulAplikacji)m, Dozwolony = wzorzec[m-1]==1 });
                }
            }
            {
                // Existing pairs of profile and numeric group value, built the same way as for
                // modules.
                var istniejaceGrupy = ctx.ProfilGrupyDokumentow.Select(g => new { g.ProfilID, g.Grupa }).ToList()
                    .Select(g => (g.ProfilID, (int)g.Grupa)).ToHashSet();
                // Unlike module rows, document-group rows are added for every profile. They cover
                // group values 1 through the value of Zakupy, with issuing, editing and deleting
                // all allowed.
                foreach (var pr in profile)
                    for (int g = 1; g <= (int)GrupaDokumentow.Zakupy; g++)
                        if (!istniejaceGrupy.Contains((pr.ProfilID, g)))
                            ctx.ProfilGrupyDokumentow.Add(new ProfilGrupaDokumentu { ProfilID = pr.ProfilID, Grupa = (GrupaDokumentow)g, Wystawianie = true, Edycja = true, Usuwanie = true });
            }
            // A single save stores all new module and group rows.
            ctx.SaveChanges();
        }

        /// <summary>Poprawia literowki w nazwach RodzajPodatnika.</summary>
        public static void EnsureRodzajPodatnikaNazwy(FakturaDBContext ctx)
        {
            // Only two exact misspelled names are renamed; any other name is left as it is, and a
            // second run finds nothing to change.
            var rodzaje = ctx.RodzajePodatnika.ToList();
            bool changed = false;
            foreach (var rp in rodzaje)
            {
                if (rp.Name == "Ososba fizyczna") { rp.Name = "Osoba fizyczna"; changed = true; }
                else if (rp.Name == "Nie ososba fizyczna") { rp.Name = "Nie osoba fizyczna"; changed = true; }
            }
            if (changed) ctx.SaveChanges();
        }

        /// <summary>
        /// Seed szablonów e-maili.
        /// Idempotentny – tworzy rekord tylko dla typów, dla których nie istnieje żaden szablon w bazie.
        /// Symbole zastępcze: $NUMER_DOK, $NUMER_FAKTURY, $NAZWA_DOK,
        /// $DATA_WYSTAWIENIA, $KWOTA_DO_ZAPLATY, $TERMIN_PLATNOSCI, $SPOSOB_PLATNOSCI, $KONTO_NR,
        /// $KONTO_NAZWA, $FIRMA_NAZWA, $FIRMA_MAIL.
        /// </summary>
        public static void EnsureSzablonyEmailDomyslne(FakturaDBContext ctx)
        {
            // Types are read once. A type that already has any template, whatever its subject,
            // gets no default.
            var istniejaceTypy = ctx.SzablonyEmail.Select(s => s.Typ).Distinct().ToList();
            bool zmiana = false;
            // Local helper that uses istniejaceTypy and sets zmiana. Each type is offered once
            // below, so the list does not need to be updated after an add.
            void Dosiej(SzablonEmailTyp typ, string temat, string tresc)
            {
                if (istniejaceTypy.Contains(typ)) return;
                ctx.SzablonyEmail.Add(new SzablonEmail { Typ = typ, Temat = temat, Tresc = tresc });
                zmiana = true;
            }
            // Subject and body are stored as HTML with the $ placeholders kept as literal text.
            Dosiej(SzablonEmailTyp.DokumentySprzedazy, "$NAZWA_DOK nr $NUMER_FAKTURY",
                "Witamy,<br><br>w załączniku przesyłamy dokument: $NAZWA_DOK nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA.<br>Kwota do zapłaty: $KWOTA_DO_ZAPLATY, termin płatności: $TERMIN_PLATNOSCI ($SPOSOB_PLATNOSCI).<br>Nr konta: $KONTO_NR<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.Zamowienia, "Zamówienie nr $NUMER_FAKTURY",
                "Witamy,<br><br>w załączniku przesyłamy zamówienie nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA.<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.WezwaniaPrzypomnienie, "Przypomnienie o płatności — $NAZWA_DOK nr $NUMER_FAKTURY",
                "Szanowni Państwo,<br><br>uprzejmie przypominamy o zbliżającym się terminie płatności za dokument $NAZWA_DOK nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA.<br>Kwota do zapłaty: $KWOTA_DO_ZAPLATY, termin płatności: $TERMIN_PLATNOSCI.<br>Nr konta: $KONTO_NR<br><br>Jeżeli płatność została już uregulowana, prosimy o zignorowanie tej wiadomości.<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.WezwaniaWezwanie, "Wezwanie do zapłaty — $NAZWA_DOK nr $NUMER_FAKTURY",
                "Szanowni Państwo,<br><br>wzywamy do uregulowania zaległej płatności za dokument $NAZWA_DOK nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA.<br>Kwota do zapłaty: $KWOTA_DO_ZAPLATY, termin płatności minął: $TERMIN_PLATNOSCI.<br>Prosimy o wpłatę na konto: $KONTO_NR ($KONTO_NAZWA).<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.WezwaniaOstateczne, "OSTATECZNE wezwanie do zapłaty — $NAZWA_DOK nr $NUMER_FAKTURY",
                "Szanowni Państwo,<br><br>pomimo wcześniejszych wezwań płatność za dokument $NAZWA_DOK nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA nie została uregulowana.<br>Kwota do zapłaty: $KWOTA_DO_ZAPLATY, termin płatności minął: $TERMIN_PLATNOSCI.<br>Jest to ostateczne wezwanie. Brak wpłaty na konto $KONTO_NR skutkować będzie skierowaniem sprawy na drogę postępowania sądowego.<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.ZestawieniaDokumentow, "Zestawienie dokumentów",
                "Witamy,<br><br>w załączniku przesyłamy zestawienie dokumentów.<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.DokumentyMagazynowe, "Dokument magazynowy $NAZWA_DOK nr $NUMER_FAKTURY",
                "Witamy,<br><br>w załączniku przesyłamy dokument magazynowy: $NAZWA_DOK nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA.<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.DokumentyKasowe, "Dokument kasowy $NAZWA_DOK nr $NUMER_FAKTURY",
                "Witamy,<br><br>w załączniku przesyłamy dokument kasowy: $NAZWA_DOK nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA.<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.NotyOdsetkowe, "Nota odsetkowa nr $NUMER_FAKTURY",
                "Szanowni Państwo,<br><br>w załączniku przesyłamy notę odsetkową nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA.<br>Kwota do zapłaty: $KWOTA_DO_ZAPLATY. Prosimy o wpłatę na konto: $KONTO_NR.<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            Dosiej(SzablonEmailTyp.NotyKsiegowe, "Nota księgowa nr $NUMER_FAKTURY",
                "Szanowni Państwo,<br><br>w załączniku przesyłamy notę księgową (obciążeniową) nr $NUMER_FAKTURY z dnia $DATA_WYSTAWIENIA.<br>Kwota do zapłaty: $KWOTA_DO_ZAPLATY. Prosimy o wpłatę na konto: $KONTO_NR.<br><br>Pozdrawiamy<br>$FIRMA_NAZWA<br>$FIRMA_MAIL");
            // The seeded templates are saved only when at least one was added.
            if (zmiana) ctx.SaveChanges();

            // Runs on every call, even when nothing was seeded.
            UsunSzablonEmailWezwania(ctx);
        }

        /// <summary>
        /// Usuwa stary szablon typu Wezwania o domyslnym temacie.</summary>
        private static void UsunSzablonEmailWezwania(FakturaDBContext ctx)
        {
            // Matches only the type Wezwania with this exact subject. The WezwaniaWezwanie default
            // seeded above has the same subject but a different type, so it is not removed.
            var wiszacy = ctx.SzablonyEmail.Where(s => s.Typ == SzablonEmailTyp.Wezwania
                && s.Temat == "Wezwanie do zapłaty — $NAZWA_DOK nr $NUMER_FAKTURY").ToList();
            // With nothing to remove, no save is made.
            if (wiszacy.Count == 0) return;
            ctx.SzablonyEmail.RemoveRange(wiszacy);
            ctx.SaveChanges();
        }

        /// <summary>
        /// Ujednolica nazwy w slownikach (typy wezwan, rodzaje przelewow, typy dokumentow),
        /// przypisuje kategorie zakupowa wybranym typom dokumentow i dodaje brakujacy
        /// lokalizowany tekst "Wartość przed rabatem".
        /// </summary>
        public static void EnsureSlownikiNazwyParytet(FakturaDBContext ctx)
        {
            // One flag covers all four steps below, so there is at most one save at the end.
            bool changed = false;
            foreach (var tw in ctx.TypyWezwania.ToList())
            {
                // Each rename needs both the enum value and the exact old name. Names a user has
                // changed are kept, and a second run changes nothing.
                if (tw.TypWezwaniaEnum == TypWezwaniaEnum.WezwanieOstateczne && (tw.Name == "Ostateczne Wezwanie" || tw.Name == "Wezwanie ostateczne"))
                { tw.Name = "Ostateczne wezwanie do zapłaty"; changed = true; }
                else if (tw.TypWezwaniaEnum == TypWezwaniaEnum.Wezwanie && tw.Name == "Wezwanie")
                { tw.Name = "Wezwanie do zapłaty"; changed = true; }
            }

            foreach (var rp in ctx.RodzajePrzelewow.ToList())
            {
                // The branch for US matches the enum's default value, whichever member that is,
                // together with the name US.
                if (rp.RodzajPrzelewuEnum == RodzajPrzelewuEnum.Zwykly && rp.Name == "Bank/Poczta")
                { rp.Name = "Zwykły przelew"; changed = true; }
                else if (rp.RodzajPrzelewuEnum == default(RodzajPrzelewuEnum) && rp.Name == "US")
                { rp.Name = "Przelew do US"; changed = true; }
                else if (rp.RodzajPrzelewuEnum == RodzajPrzelewuEnum.ZUS && rp.Name == "ZUS")
                { rp.Name = "Przelew do ZUS"; changed = true; }
            }

            foreach (var td in ctx.TypyDokumentow.ToList())
            {
                // Renames again depend on enum and exact old name together, covering four document
                // types.
                if (td.TypyDokumentowEnum == TypyDokumentowEnum.FVMP && td.Name == "Faktura metoda kasowa")
                { td.Name = "Faktura MP - metoda kasowa"; changed = true; }
                else if (td.TypyDokumentowEnum == TypyDokumentowEnum.FRR && td.Name == "Faktura VAT RR")
                { td.Name = "Faktura RR"; changed = true; }
                else if (td.TypyDokumentowEnum == TypyDokumentowEnum.RachunekZakupu && td.Name == "Rachunek")
                { td.Name = "Rachunek zakupu"; changed = true; }
                else if (td.TypyDokumentowEnum == TypyDokumentowEnum.ParagonZakupu && td.Name == "Paragon")
                { td.Name = "Paragon zakupu"; changed = true; }
            }

            // Only FRR and DowodWewnetrzny are moved into the purchase category. If that category
            // row does not exist, this step is skipped.
            var kategoriaZakupowa = ctx.KategorieDokumentow.FirstOrDefault(k => k.KategorieDokumentowEnum == KategorieDokumentowEnum.DokumentyZakupowe);
            if (kategoriaZakupowa != null)
            {
                // This second query returns the instances already tracked, so the names changed in
                // the loop above are kept.
                foreach (var td in ctx.TypyDokumentow.ToList())
                {
                    if (td.TypyDokumentowEnum == TypyDokumentowEnum.FRR || td.TypyDokumentowEnum == TypyDokumentowEnum.DowodWewnetrzny)
                    {
                        if (td.KategoriaDokumentowID != kategoriaZakupowa.KategoriaDokumentowID)
                        { td.KategoriaDokumentowID = kategoriaZakupowa.KategoriaDokumentowID; changed = true; }
                    }
                }
            }

            // Checked by identifier only; an existing row with other translations is not updated.
            if (!ctx.LokalizowaneStringi.Any(s => s.Identyfikator == "Wartość przed rabatem"))
            {
                ctx.LokalizowaneStringi.Add(new LocalizedStringsForPrinting
                {
                    Identyfikator = "Wartość przed rabatem", TranslatedStringPLN = "Wartość przed rabatem", TranslatedStringENU = "Total amount",
                    TranslatedStringDEU = "Gesamtbetrag", TranslatedStringFRA = "Montant total", TranslatedStringCZH = "Celková částka",
                    TranslatedStringSE = "Totalbelopp", TypTlumaczenia = TypTlumaczenia.Naglowek
                });
                changed = true;
            }
            if (changed) ctx.SaveChanges();
        }

        /// <summary>
        /// Dodaje brakujace typy dokumentow wraz z kategoria oraz brakujaca numeracje dla nich.
        /// </summary>
        public static void EnsureDocumentTypes(FakturaDBContext ctx)
        {
            // Matched by enum, not by name, so an existing type with a different name is not added
            // a second time.
            var wymagane = new[]
            {
                (Name: "COMMERCIAL INVOICE",                            EnumTyp: TypyDokumentowEnum.CommercialInvoice,      KategoriaEnum: KategorieDokumentowEnum.DokumentySprzedazowe),
                (Name: "COMMERCIAL INVOICE pro-forma",                  EnumTyp: TypyDokumentowEnum.CommercialInvoiceProforma , KategoriaEnum: KategorieDokumentowEnum.DokumentySprzedazowe),
                (Name: "Faktura ZŁOM",                                  EnumTyp: TypyDokumentowEnum.FakturaZlom,               KategoriaEnum: KategorieDokumentowEnum.DokumentySprzedazowe),
                (Name: "Refaktura",                                     EnumTyp: TypyDokumentowEnum.Refaktura,                 KategoriaEnum: KategorieDokumentowEnum.DokumentySprzedazowe),
                (Name: "Dowód wewnętrzny",                              EnumTyp: TypyDokumentowEnum.DowodWewnetrzny,          KategoriaEnum: KategorieDokumentowEnum.DokumentyZakupowe),
                (Name: "Dokument bankowy (BW - Bank Wyda)",             EnumTyp: TypyDokumentowEnum.BW,                       KategoriaEnum: KategorieDokumentowEnum.DokumentyKasowe),
                (Name: "Dokument bankowy (BP - Bank Przyjmie)",         EnumTyp: TypyDokumentowEnum.BP,                       KategoriaEnum: KategorieDokumentowEnum.DokumentyKasowe)
            };

            foreach (var docType in wymagane)
            {
                // Existence is checked with one query per required type.
                if (!ctx.TypyDokumentow.Any(x => x.TypyDokumentowEnum == docType.EnumTyp))
                {
                    // Without the category row the type is not added, and having no row it also
                    // gets no numbering below.
                    var kategoria = ctx.KategorieDokumentow.FirstOrDefault(x => x.KategorieDokumentowEnum == docType.KategoriaEnum);
                    if (kategoria != null)
                        ctx.TypyDokumentow.Add(new TypDokumentu { Name = docType.Name, TypyDokumentowEnum = docType.EnumTyp, KategoriaDokumentowID = kategoria.KategoriaDokumentowID });
                }
            }

            // Saved before the numbering step, so new types already have TypDokumentuID values.
            ctx.SaveChanges();

            // Seed numeracji dla brakujących TypDokumentu (pierwszy TypNumeracji).
            int defTypNum = ctx.TypyNumeracji.OrderBy(x => x.TypNumeracjiID).Select(x => x.TypNumeracjiID).FirstOrDefault();
            // FirstOrDefault on an int returns 0 for an empty TypyNumeracji table, which ends the
            // method without adding numbering.
            if (defTypNum <= 0) return; // brak słownika TypyNumeracji

            // Types that already have any Numeracja are left alone. New numbering uses the lowest
            // TypNumeracjiID and starts at 1 with automatic numbering on.
            foreach (var docType in wymagane)
            {
                var typ = ctx.TypyDokumentow.FirstOrDefault(x => x.TypyDokumentowEnum == docType.EnumTyp);
                if (typ == null) continue;
                if (!ctx.Numeracje.Any(n => n.TypDokumentuID == typ.TypDokumentuID))
                    ctx.Numeracje.Add(new Numeracja { TypDokumentuID = typ.TypDokumentuID, TypNumeracjiID = defTypNum, NumeracjaOD = 1, isAutoNumeracja = true });
            }
            // Stores the numbering rows added in the loop above.
            ctx.SaveChanges();
        }

        /// <summary>
        /// 1) Naprawia tekst kontrahentow (encje HTML i blednie zdekodowany UTF-8).
        /// 2) Usuwa duplikaty kontrahentow (ta sama nazwa i adres) bez dokumentow,
        /// zostawiajac rekord o najmniejszym ID.
        /// </summary>
        public static void EnsureKotrahentDataIntegrity(FakturaDBContext ctx)
        {
            // 1)
            var wszyscy = ctx.Kotrahenci.ToList();
            // On .NET, code page 1252 is available only after the code-pages encoding provider has
            // been registered, so it is registered here before the lookup.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            // Used for the byte round trip in FixText.
            var cp1252 = System.Text.Encoding.GetEncoding(1252);
            foreach (var k in wszyscy)
            {
                // FixText is applied on every run, so the same text can be decoded again later.
                // For example, a name holding a literal "&amp;" becomes "&" on the first run.
                k.Name = FixText(k.Name, cp1252);
                k.Adress = FixText(k.Adress, cp1252);
                k.City = FixText(k.City, cp1252);
                k.ContactPerson = FixText(k.ContactPerson, cp1252);
                k.DodInfo = FixText(k.DodInfo, cp1252);
                k.Bank = FixText(k.Bank, cp1252);
                k.MailingPerson = FixText(k.MailingPerson, cp1252);
            }
            // Saves all loaded contractors. A field for which FixText returned an equal string is
            // not seen as modified by change detection.
            ctx.SaveChanges();

            // 2) Usuwanie duplikatow bez dokumentow.
            var potencjalne = ctx.Kotrahenci.ToList()
                .Where(k => !string.IsNullOrWhiteSpace(k.Name))
                .GroupBy(k => new { Name = (k.Name ?? "").Trim().ToUpperInvariant(), Adress = (k.Adress ?? "").Trim().ToUpperInvariant() })
                .Where(g => g.Count() > 1)
                .ToList();

            // Groups are formed in memory by trimmed, upper-cased name and address, and blank
            // names are skipped. For example, IDs 4, 9 and 12 named "Firma", "FIRMA " and "firma"
            // with the same address form one group. ID 4 is kept, and 9 and 12 are removed unless
            // something still references them.
            foreach (var grupa in potencjalne)
            {
                // The smallest ID is kept even when a higher duplicate is the one that holds the
                // references.
                var keepId = grupa.Min(k => k.KotrahentID);
                foreach (var dup in grupa.Where(k => k.KotrahentID != keepId).ToList())
                {
                    // One query is run per referencing table. A duplicate still referenced by a
                    // document, note, contract, call for payment, contact, appointment or recurring
                    // invoice is kept.
                    var id = dup.KotrahentID;
                    if (ctx.Dokumenty.Any(d => d.KotrahentID == id) || ctx.DokumentyMag.Any(d => d.KotrahentID == id)
                        || ctx.DokumentyKasowe.Any(d => d.KotrahentID == id) || ctx.NotyObciazeniowe.Any(n => n.KotrahentID == id)
                        || ctx.NotyOdsetkowe.Any(n => n.KotrahentID == id) || ctx.UmowyKupnaSprzedazy.Any(u => u.KotrahentID == id)
                        || ctx.WezwaniaDoZaplaty.Any(w => w.KotrahentID == id) || ctx.KotrahentKontakty.Any(k => k.KotrahentID == id)
                        || ctx.Appointments.Any(a => a.KotrahentID == id) || ctx.FakturyCykliczne.Any(f => f.Kotrahenci.Any(k => k.KotrahentID == id))
                        || ctx.NotyKorygujace.Any(n => n.WystawcaNotyKotrahent.KotrahentID == id || n.OdbiorcaNotyKotrahent.KotrahentID == id)) continue;
                    // Removal is only staged here; the final save deletes every staged duplicate
                    // at once.
                    ctx.Kotrahenci.Remove(dup);
                }
            }
            // SaveChanges runs even when nothing was removed.
            ctx.SaveChanges();
        }

        /// <summary>
        /// Returns null or empty input unchanged. Otherwise it applies two independent steps in
        /// order: HTML entities first, then the code-page round trip.
        /// </summary>
        private static string FixText(string? s, System.Text.Encoding cp1252)
        {
            if (string.IsNullOrEmpty(s)) return s!;
            if (s!.IndexOf('&') >= 0)
            {
                // If decoding throws, the text stays as it was.
                try { s = System.Net.WebUtility.HtmlDecode(s); } catch { }
            }
            // These characters often begin a sequence produced when UTF-8 bytes were read as code
            // page 1252, so only text containing one of them is tried.
            if (s.IndexOf('Ä') >= 0 || s.IndexOf('Å') >= 0 || s.IndexOf('Ã') >= 0)
            {
                try
                {
                    // Turns the characters back into their code page 1252 bytes and reads those
                    // bytes again as UTF-8.
                    var bytes = cp1252.GetBytes(s);
                    var fixedU = System.Text.Encoding.UTF8.GetString(bytes);
                    // The result is kept only if decoding produced no replacement character. Text
                    // that was already correct usually yields invalid UTF-8 and stays as it was.
                    if (fixedU.IndexOf('�') < 0) s = fixedU;
                }
                catch { }
            }
            return s;
        }

        /// <summary>
        /// Jawne nazwy tabel w bazie.
        /// </summary>
        private static void ConfigureTableNames(ModelBuilder mb)
        {
            // Without these calls EF Core would name each table after its DbSet property, for
            // example Dokumenty instead of Dokuments.
            mb.Entity<AllegroUzytkownik>().ToTable("AllegroUzytkowniks");
            mb.Entity<Appointment>().ToTable("Appointments");
            mb.Entity<AppointmentBase>().ToTable("AppointmentBases");
            mb.Entity<CechaTowaru>().ToTable("CechaTowarus");
            mb.Entity<DeklaracjaVIUD>().ToTable("DeklaracjaVIUDs");
            mb.Entity<DeklaracjaVIUDPozycja>().ToTable("DeklaracjaVIUDPozycjas");
            mb.Entity<DodatkowyTekst>().ToTable("DodatkoweTeksty");
            mb.Entity<Dokument>().ToTable("Dokuments");
            mb.Entity<DokumentKasowy>().ToTable("DokumentKasowies");
            mb.Entity<DokumentMag>().ToTable("DokumentMags");
            mb.Entity<FakturaCykliczna>().ToTable("FakturaCyklicznas");
            mb.Entity<FormaPlatnosci>().ToTable("FormaPlatnoscis");
            mb.Entity<FunduszPromocji>().ToTable("FunduszPromocjis");
            mb.Entity<GrupaTowarow>().ToTable("GrupaTowarows");
            mb.Entity<IdentyfikatorOkresu>().ToTable("IdentyfikatorOkresus");
            mb.Entity<Interwal>().ToTable("Interwals");
            mb.Entity<JednostkaMiary>().ToTable("JednostkaMiaries");
            mb.Entity<KPiRStatusMiesiaca>().ToTable("KPiRStatusMiesiacas");
            mb.Entity<KSeFInvoice>().ToTable("KSeFInvoices");
            mb.Entity<KategoriaDokumentow>().ToTable("KategoriaDokumentows");
            mb.Entity<KilometrowkaWydatek>().ToTable("KilometrowkaWydateks");
            mb.Entity<KodPocztowy>().ToTable("KodPocztowies");
            mb.Entity<KontoBankowe>().ToTable("KontoBankowes");
            mb.Entity<Koperta>().ToTable("Kopertas");
            mb.Entity<Kotrahent>().ToTable("Kotrahents");
            mb.Entity<KotrahentGrupa>().ToTable("KotrahentGrupas");
            mb.Entity<KotrahentKontakt>().ToTable("KotrahentKontakts");
            mb.Entity<Kraj>().ToTable("Krajs");
            mb.Entity<KrajPrzeznaczenia>().ToTable("KrajPrzeznaczenias");
            mb.Entity<LocalizedStringsForPrinting>().ToTable("LocalizedStringsForPrintings");
            mb.Entity<Log>().ToTable("Logs");
            mb.Entity<Magazyn>().ToTable("Magazyns");
            mb.Entity<NotaKorygujaca>().ToTable("NotaKorygujacas");
            mb.Entity<NotaObciazeniowa>().ToTable("NotaObciazeniowas");
            mb.Entity<NotaObciazeniowaPozycja>().ToTable("NotaObciazeniowaPozycjas");
            mb.Entity<NotaOdsetkowa>().ToTable("NotaOdsetkowas");
            mb.Entity<NotaOdsetkowaPozycja>().ToTable("NotaOdsetkowaPozycjas");
            mb.Entity<NumerRoku>().ToTable("NumerRokus");
            mb.Entity<Numeracja>().ToTable("Numeracjas");
            mb.Entity<OdbiorcaDokumentu>().ToTable("OdbiorcaDokumentus");
            // A few names, such as OpcjaSkladekZUS, PrzelewUS and SkladkaZUS, equal the type name
            // with no suffix added.
            mb.Entity<OpcjaSkladekZUS>().ToTable("OpcjaSkladekZUS");
            mb.Entity<OsobaWypelniajacaVAT>().ToTable("OsobaWypelniajacaVATs");
            mb.Entity<Podatnik>().ToTable("Podatniks");
            mb.Entity<PolaczenieSklepu>().ToTable("PolaczenieSklepus");
            mb.Entity<PoziomCenowy>().ToTable("PoziomCenowies");
            mb.Entity<PozycjaDokumentu>().ToTable("PozycjaDokumentus");
            mb.Entity<PozycjaDokumentuMag>().ToTable("PozycjaDokumentuMags");
            mb.Entity<PozycjaUmowy>().ToTable("PozycjaUmowies");
            mb.Entity<Profil>().ToTable("Profils");
            mb.Entity<ProfilGrupaDokumentu>().ToTable("ProfilGrupaDokumentus");
            mb.Entity<ProfilModul>().ToTable("ProfilModuls");
            mb.Entity<Przejazd>().ToTable("Przejazds");
            mb.Entity<PrzelewUS>().ToTable("PrzelewUS");
            mb.Entity<RodzajPodatnika>().ToTable("RodzajPodatnikas");
            mb.Entity<RodzajPrzelewu>().ToTable("RodzajPrzelewus");
            mb.Entity<RodzajStawkiVAT>().ToTable("RodzajStawkiVATs");
            mb.Entity<RodzajTransakcji>().ToTable("RodzajTransakcjis");
            mb.Entity<RodzajTransportu>().ToTable("RodzajTransportus");
            mb.Entity<RozmiarCzcionki>().ToTable("RozmiarCzcionkis");
            mb.Entity<Samochod>().ToTable("Samochods");
            mb.Entity<SkladkaZUS>().ToTable("SkladkaZUS");
            mb.Entity<SposobRozliczenia>().ToTable("SposobRozliczenias");
            mb.Entity<StanMagazynowy>().ToTable("StanMagazynowies");
            mb.Entity<StawkaVAT>().ToTable("StawkaVATs");
            mb.Entity<SymbolFormularza>().ToTable("SymbolFormularzas");
            mb.Entity<SzablonEmail>().ToTable("SzablonEmails");
            mb.Entity<TerminZaplaty>().ToTable("TerminZaplaties");
            mb.Entity<Towar>().ToTable("Towars");
            mb.Entity<TypDokumentu>().ToTable("TypDokumentus");
            mb.Entity<TypIdentyfikatora>().ToTable("TypIdentyfikatoras");
            mb.Entity<TypNumeracji>().ToTable("TypNumeracjis");
            mb.Entity<TypPrzelewu>().ToTable("TypPrzelewus");
            mb.Entity<TypSpotkania>().ToTable("TypSpotkanias");
            mb.Entity<TypUzytkownika>().ToTable("TypUzytkownikas");
            mb.Entity<TypWezwania>().ToTable("TypWezwanias");
            mb.Entity<TypWplatyZUS>().ToTable("TypWplatyZUS");
            mb.Entity<TypZUSPrzelew>().ToTable("TypZUSPrzelews");
            mb.Entity<TypZobowiazania>().ToTable("TypZobowiazanias");
            mb.Entity<UmowaKupnaSprzedazy>().ToTable("UmowaKupnaSprzedazies");
            // Here the table name equals the DbSet property name rather than a form of the entity
            // name.
            mb.Entity<UproszczonyRejestrSprzedazy>().ToTable("UproszczoneRejestrySprzedazy");
            mb.Entity<UrzadSkarbowy>().ToTable("UrzadSkarbowies");
            mb.Entity<Uwagi>().ToTable("Uwagis");
            mb.Entity<Uzytkownik>().ToTable("Uzytkowniks");
            mb.Entity<Waluta>().ToTable("Walutas");
            mb.Entity<WartoscCechy>().ToTable("WartoscCechies");
            mb.Entity<WarunekDostawy>().ToTable("WarunekDostawies");
            mb.Entity<WersjaJezykowa>().ToTable("WersjaJezykowas");
            mb.Entity<WezwanieDoZaplaty>().ToTable("WezwanieDoZaplaties");
            mb.Entity<Wojewodztwo>().ToTable("Wojewodztwoes");
            mb.Entity<ZdarzenieGospodarcze>().ToTable("ZdarzenieGospodarczes");
            mb.Entity<ZrodloDanych>().ToTable("ZrodloDanyches");
        }

    }
}
