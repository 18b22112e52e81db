/*
 * Static rules keyed on TypyDokumentowEnum: display names, purchase detection, grouping into
 * GrupaDokumentow, column visibility for item grids, and whether a document is issued without VAT.
 * KlasyfikujGrupe builds on CzyDokumentZakupu. The Dokument overload of CzyDokumentBezVat collects
 * the type, the taxpayer exemption and the original's type from the entity, then calls the enum
 * overload. Each switch has a default arm, so every enum value gets a result.
 */
namespace FakturaData
{
    public static class DokumentTypy
    {
        /// <summary>
        /// Any value without its own arm gets the generic label Faktura, so a missing entry shows
        /// as an ordinary invoice instead of failing.
        /// </summary>
        public static string NazwaTypu(TypyDokumentowEnum typ) => typ switch
        {
            TypyDokumentowEnum.FVSprzedaz => "Faktura",
            TypyDokumentowEnum.FVMP => "Faktura MP - metoda kasowa",
            TypyDokumentowEnum.FVProforma => "Faktura pro-forma",
            TypyDokumentowEnum.FKorekta => "Faktura korekta",
            TypyDokumentowEnum.Fzaliczkowa => "Faktura zaliczkowa",
            TypyDokumentowEnum.Fkoncowa => "Faktura końcowa",
            TypyDokumentowEnum.FRR => "Faktura RR",
            TypyDokumentowEnum.Feksportowa => "Faktura eksportowa",
            TypyDokumentowEnum.Rachunek => "Rachunek",
            TypyDokumentowEnum.Paragon => "Paragon",
            TypyDokumentowEnum.CommercialInvoice => "COMMERCIAL INVOICE",
            TypyDokumentowEnum.CommercialInvoiceProforma => "COMMERCIAL INVOICE pro-forma",
            TypyDokumentowEnum.FVZakup => "Faktura zakupu",
            TypyDokumentowEnum.Fmarza => "Faktura marża",
            TypyDokumentowEnum.Fwewnetrzna => "Faktura wewnętrzna",
            TypyDokumentowEnum.FWDT => "Faktura WDT",
            TypyDokumentowEnum.FWNT => "Faktura WNT",
            TypyDokumentowEnum.Fzbiorcza => "Faktura zbiorcza",
            TypyDokumentowEnum.RachunekZakupu => "Rachunek zakupu",
            TypyDokumentowEnum.ParagonZakupu => "Paragon zakupu",
            TypyDokumentowEnum.DowodWewnetrzny => "Dowód wewnętrzny",
            TypyDokumentowEnum.FakturaZlom => "Faktura ZŁOM",
            TypyDokumentowEnum.Refaktura => "Refaktura",
            TypyDokumentowEnum.ZamowienieOdKlienta => "Zamówienie od klienta",
            TypyDokumentowEnum.ZamowienieDlaDostawcy => "Zamówienie dla dostawcy",
            TypyDokumentowEnum.ZlecenieWewnetrzne => "Zlecenie wewnętrzne",
            TypyDokumentowEnum.Oferta => "Oferta",
            TypyDokumentowEnum.KP => "Dokument Kasowy (KP)",
            TypyDokumentowEnum.KW => "Dokument Kasowy (KW)",
            TypyDokumentowEnum.BW => "Dokument bankowy (BW - Bank Wyda)",
            TypyDokumentowEnum.BP => "Dokument bankowy (BP - Bank Przyjmie)",
            TypyDokumentowEnum.WZ => "WZ - wydanie zewnętrzne",
            TypyDokumentowEnum.PZ => "PZ - przyjęcie zewnętrzne",
            TypyDokumentowEnum.MM => "MM - przesunięcie międzymagazynowe",
            TypyDokumentowEnum.RW => "RW - rozchód wewnętrzny",
            TypyDokumentowEnum.PW => "PW - przyjęcie wewnętrzne",
            _ => "Faktura"
        };

        /// <summary>
        /// Exactly five types count as purchases, FRR and DowodWewnetrzny among them; every other
        /// type, sales included, returns false.
        /// </summary>
        public static bool CzyDokumentZakupu(TypyDokumentowEnum typ) => typ switch
        {
            TypyDokumentowEnum.FVZakup => true,
            TypyDokumentowEnum.FRR => true,
            TypyDokumentowEnum.RachunekZakupu => true,
            TypyDokumentowEnum.ParagonZakupu => true,
            TypyDokumentowEnum.DowodWewnetrzny => true,
            _ => false
        };

        public static GrupaDokumentow KlasyfikujGrupe(TypyDokumentowEnum typ)
        {
            // The purchase check runs first, so its types win over the switch below; FRR, for
            // example, returns Zakupy instead of falling through to Faktury.
            if (CzyDokumentZakupu(typ))
                return GrupaDokumentow.Zakupy;
            // Types that are neither purchases nor listed here, such as FVSprzedaz, FKorekta or
            // CommercialInvoice, land in Faktury.
            return typ switch
            {
                TypyDokumentowEnum.Paragon => GrupaDokumentow.Paragon,
                TypyDokumentowEnum.Rachunek => GrupaDokumentow.Rachunek,
                TypyDokumentowEnum.WZ => GrupaDokumentow.Magazynowe,
                TypyDokumentowEnum.PZ => GrupaDokumentow.Magazynowe,
                TypyDokumentowEnum.MM => GrupaDokumentow.Magazynowe,
                TypyDokumentowEnum.RW => GrupaDokumentow.Magazynowe,
                TypyDokumentowEnum.PW => GrupaDokumentow.Magazynowe,
                TypyDokumentowEnum.KP => GrupaDokumentow.Kasowe,
                TypyDokumentowEnum.KW => GrupaDokumentow.Kasowe,
                TypyDokumentowEnum.BW => GrupaDokumentow.Kasowe,
                TypyDokumentowEnum.BP => GrupaDokumentow.Kasowe,
                TypyDokumentowEnum.ZamowienieOdKlienta => GrupaDokumentow.OfertyZamowienia,
                TypyDokumentowEnum.ZamowienieDlaDostawcy => GrupaDokumentow.OfertyZamowienia,
                TypyDokumentowEnum.ZlecenieWewnetrzne => GrupaDokumentow.OfertyZamowienia,
                TypyDokumentowEnum.Oferta => GrupaDokumentow.OfertyZamowienia,
                _ => GrupaDokumentow.Faktury
            };
        }

        /// <summary>
        /// Visibility flags for item grid columns; the defaults show PKWiU, unit and VAT amount and
        /// hide the value before discount.
        /// </summary>
        public sealed class KolumnyPozycjiConfig
        {
            public bool ShowPkwiu { get; set; } = true;
            public bool ShowJm { get; set; } = true;
            public bool ShowKwotaVat { get; set; } = true;
            public bool ShowWartoscPrzedRabatem { get; set; }
        }

        /// <summary>
        /// Returns a new instance on each call, so a caller may change the flags without affecting
        /// others; PW and RW flip all four defaults, hiding PKWiU, unit and VAT amount and showing
        /// the pre-discount value.
        /// </summary>
        public static KolumnyPozycjiConfig GetKolumnyPozycjiConfig(TypyDokumentowEnum typ) => typ switch
        {
            TypyDokumentowEnum.PW or TypyDokumentowEnum.RW => new KolumnyPozycjiConfig
            {
                ShowPkwiu = false,
                ShowJm = false,
                ShowKwotaVat = false,
                ShowWartoscPrzedRabatem = true
            },
            _ => new KolumnyPozycjiConfig()
        };

        public static bool CzyDokumentBezVat(
            TypyDokumentowEnum typ,
            bool podatnikZwolniony,
            TypyDokumentowEnum? typOryginalu)
        {
            // Rachunek, RachunekZakupu and Fmarza return true by type alone, whatever the
            // exemption flag says.
            if (typ == TypyDokumentowEnum.Rachunek || typ == TypyDokumentowEnum.RachunekZakupu || typ == TypyDokumentowEnum.Fmarza)
                return true;

            if (podatnikZwolniony)
                return true;

            // A correction takes its VAT-free status from a margin original: FKorekta with
            // typOryginalu Fmarza and a non-exempt taxpayer still returns true, while FKorekta of
            // an FVSprzedaz returns false.
            if (typ == TypyDokumentowEnum.FKorekta && typOryginalu == TypyDokumentowEnum.Fmarza)
                return true;

            return false;
        }

        // podatnikZwolnionyOverride: GUI może podać bieżącą wartość checkbox'a,
        // Helper czyta TypDokumentu i OryginalnyDokument z Dokument jako źródło prawdy.
        public static bool CzyDokumentBezVat(
            Dokument? dokument,
            bool? podatnikZwolnionyOverride = null)
        {
            // No document, or an unloaded TypDokumentu, counts as a document with VAT.
            if (dokument == null || dokument.TypDokumentu == null)
                return false;

            // The override wins whenever it is given, even when it is false; without it, a missing
            // Podatnik counts as not exempt. Example: override false with an exempt Podatnik gives
            // false.
            var podatnikZwolniony = podatnikZwolnionyOverride
                                    ?? (dokument.Podatnik != null && dokument.Podatnik.PodatnikZwolniony);

            TypyDokumentowEnum? typOryginalu = null;
            // typOryginalu stays null unless both the original and its type are loaded, so the
            // margin-correction rule cannot fire for an original that was not loaded.
            if (dokument.OryginalnyDokument != null && dokument.OryginalnyDokument.TypDokumentu != null)
            {
                typOryginalu = dokument.OryginalnyDokument.TypDokumentu.TypyDokumentowEnum;
            }

            return CzyDokumentBezVat(dokument.TypDokumentu.TypyDokumentowEnum, podatnikZwolniony, typOryginalu);
        }
    }
}
