/*
 * Fills a newly created database with the dictionary rows the data layer reads. These include
 * product features, price levels, contribution settings, document categories and types, VAT rates,
 * payment forms, sample contractors, numbering rules and many small lookup lists. Seed is the
 * entry point: it adds each group in a fixed order and saves after every group, so the database
 * has assigned keys before later groups refer to them. Later groups reach those keys either by
 * literal IDs or through name-to-ID dictionaries read back from the tables. Larger lists come from
 * spreadsheet files read through DaneHelper, from a tab-separated country file, and from the
 * collections in SlownikiDomyslne. Small public helpers load reminder RTF templates from disk and
 * read a file into a byte array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace FakturaData
{
    /// <summary>
    /// Holds no mutable state; its only field is the read-only KodyUE set. Every other member
    /// either reads files or writes through the context passed in.
    /// </summary>
    public static class FakturaDBInitializer
    {

        /// <summary>
        /// Returns the full content of the file at filePath as a byte array. FileMode.Open means a
        /// missing file throws FileNotFoundException rather than being created, and an empty file
        /// gives an empty array. The length is cast to int, so one ReadBytes call covers files up
        /// to int.MaxValue bytes.
        /// </summary>
        public static byte[] GetPhoto(string filePath)
        {
            var stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            byte[] photo = reader.ReadBytes((int)stream.Length);
            // Closing the BinaryReader also closes the stream it wraps, so the stream.Close that
            // follows finds it already closed; closing twice does not throw.
            reader.Close();
            stream.Close();
            return photo;
        }

        /// <summary>
        /// Zwraca domyślny tekst wezwania do zapłaty na podstawie typu wezwania.
        /// </summary>
        /// <param name="typ">Typ wezwania (Przypomnienie, Wezwanie, WezwanieOstateczne).</param>
        /// <returns>Domyślny tekst RTF dla danego typu wezwania lub pusty string jeśli nie znaleziono.</returns>
        public static string PobierzDomyslnyTekstWezwania(TypWezwaniaEnum typ)
        {
            // Each enum value is turned into the exact key string that GetWezwanieTekst compares
            // against, so both places must change together. For example, WezwanieOstateczne passes
            // "Ostateczne Wezwanie", which selects wezwanieOstateczne.rtf. Any value outside the
            // three cases returns an empty string without touching the disk.
            return typ switch
            {
                TypWezwaniaEnum.Przypomnienie => GetWezwanieTekst("Przypomnienie"),
                TypWezwaniaEnum.Wezwanie => GetWezwanieTekst("Wezwanie"),
                TypWezwaniaEnum.WezwanieOstateczne => GetWezwanieTekst("Ostateczne Wezwanie"),
                _ => ""
            };
        }

        /// <summary>
        /// Maps a key to a relative RTF path and returns that file's text, or an empty string. The
        /// three if blocks are independent and compare case-sensitively. An unknown key leaves
        /// filename empty; File.Exists on an empty path returns false, so the method returns an
        /// empty string instead of throwing.
        /// </summary>
        private static string GetWezwanieTekst(string name)
        {
            var filename = "";
            if (name == "Przypomnienie")
            {
                filename= @"Wezwania\przypomnienie.rtf";
            }

            if (name == "Wezwanie")

            {
                filename = @"Wezwania\wezwanie.rtf";
            }

            if (name == "Ostateczne Wezwanie")

            {
                filename = @"Wezwania\wezwanieOstateczne.rtf";
            }

            // The literals use backslashes, and swapping them for the platform separator lets the
            // same path resolve on Linux or macOS. For example, Wezwania\przypomnienie.rtf becomes
            // Wezwania/przypomnienie.rtf there. The relative path is resolved against the
            // process's current working directory, not the application base directory.
            filename = filename.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            // A missing template is not treated as an error. Seeding carries on, and the caller
            // simply receives an empty text.
            if (System.IO.File.Exists(filename))
            {
                // The file is decoded as UTF-8; ReadAllText still honours a byte order mark if one
                // is present.
                return System.IO.File.ReadAllText(filename, System.Text.Encoding.UTF8);
            }
            return "";
        }

        /// <summary>
        /// Inserts every dictionary group into an empty database in one fixed sequence. Nothing
        /// checks for existing rows, so running it twice adds duplicates, and the ToDictionary
        /// calls below then throw ArgumentException on a repeated Name. Several rows point at
        /// earlier ones by literal IDs such as 1, which holds only while identity columns start at
        /// 1 and the groups keep this order. Each group commits with its own SaveChanges, so a
        /// failure part-way leaves the earlier groups stored.
        /// </summary>
        public static void Seed(FakturaDBContext context)
        {

            var cechyTowarow = new List<CechaTowaru>();
            cechyTowarow.Add(new CechaTowaru { Name = "Rozmiar" });
            cechyTowarow.Add(new CechaTowaru { Name = "Kolor" });
            cechyTowarow.Add(new CechaTowaru { Name = "wysokosc" });
            cechyTowarow.Add(new CechaTowaru { Name = "Tekstura" });
            // Entities are only queued here; the SaveChanges on the next line writes them and
            // makes the database assign their keys.
            cechyTowarow.ForEach(cecha => context.CechyTowarow.Add(cecha));
            context.SaveChanges();


            // On a fresh table the first row here, Poziom A, gets ID 1. Each sample contractor
            // below refers to that row through PoziomCenowyID = 1.
            var poziomy = new List<PoziomCenowy>();
            poziomy.Add(new PoziomCenowy { Name = "Poziom A" });
            poziomy.Add(new PoziomCenowy { Name = "Poziom B" });
            poziomy.Add(new PoziomCenowy { Name = "Poziom c" });
            poziomy.ForEach(poziom => context.PoziomyCenowe.Add(poziom));
            context.SaveChanges();


            // Each fund is seeded with the same Wartosc of 0.01; only the names differ.
            var fundusze = new List<FunduszPromocji>();
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocji Mięsa Drobiowego", Wartosc = 0.01 });
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocji Mięsa Końskiego", Wartosc = 0.01 });
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocji Mięsa Owczego", Wartosc = 0.01 });
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocji Mięsa Wieprzowego", Wartosc = 0.01 });
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocji Mięsa Wołowego", Wartosc = 0.01 });
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocji Mleka", Wartosc = 0.01 });
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocji Owoców i Warzyw", Wartosc = 0.01 });
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocji Ryb", Wartosc = 0.01 });
            fundusze.Add(new FunduszPromocji { Name = "Fundusz Promocj Ziarna i Przetworów Zbożowych", Wartosc = 0.01 });
            fundusze.ForEach(fundusz => context.FunduszePromocji.Add(fundusz));
            context.SaveChanges();


            // Exactly one options row is added. The twelve monthly rows below reference it through
            // OpcjaSkladekZUSID = 1, so it must be the first row ever written to this table.
            var opcjeSkladek = new List<OpcjaSkladekZUS>();
            opcjeSkladek.Add(new OpcjaSkladekZUS
            {
                Rok = "2015",
                PodstawaSpoleczne = 2375.41m,
                PodstawaZdrowotne = 3104.57m,
                TerminDzien = 10
            });
            opcjeSkladek.ForEach(skladka => context.OpcjeSkladekZUS.Add(skladka));
            // This save has to happen before the monthly rows are added, because their foreign key
            // value 1 must already exist in the table.
            context.SaveChanges();

            // Twelve rows, one per month, pair the Polish month name with its number from 1 to 12,
            // and all link to the single options row above.
            var skladki = new List<SkladkaZUS>();
            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Styczeń",
                MiesiacInt = 1,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Luty",
                MiesiacInt = 2,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Marzec",
                MiesiacInt = 3,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Kwiecień",
                MiesiacInt = 4,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Maj",
                MiesiacInt = 5,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Czerwiec",
                MiesiacInt = 6,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Lipiec",
                MiesiacInt = 7,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Sierpień",
                MiesiacInt = 8,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Wrzesień",
                MiesiacInt = 9,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Październik",
                MiesiacInt = 10,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Listopad",
                MiesiacInt = 11,
                OpcjaSkladekZUSID = 1
            });

            skladki.Add(new SkladkaZUS
            {
                Miesiac = "Grudzień",
                MiesiacInt = 12,
                OpcjaSkladekZUSID = 1
            });

            // All twelve months are written together in one save.
            skladki.ForEach(skladka => context.SkladkiZUS.Add(skladka));
            context.SaveChanges();


            // Each meeting kind stores both a display name and a TypSpotkaniaEnum value. The two
            // are set separately, so renaming a row does not change its enum.
            var typySpotkan = new List<TypSpotkania>();
            typySpotkan.Add(new TypSpotkania { Name = "telefoniczny", TypSpotkaniaEnum = TypSpotkaniaEnum.Telefoniczny });
            typySpotkan.Add(new TypSpotkania { Name = "mailowy", TypSpotkaniaEnum = TypSpotkaniaEnum.Mailowy });
            typySpotkan.Add(new TypSpotkania { Name = "osobisty", TypSpotkaniaEnum = TypSpotkaniaEnum.Osobisty });
            typySpotkan.Add(new TypSpotkania { Name = "wysłanie oferty", TypSpotkaniaEnum = TypSpotkaniaEnum.Oferta });
            typySpotkan.Add(new TypSpotkania { Name = "List", TypSpotkaniaEnum = TypSpotkaniaEnum.List });
            typySpotkan.ForEach(typ => context.TypySpotkania.Add(typ));
            context.SaveChanges();

            // Each payment kind has a distinct single-letter Symbol and a longer FullName; nothing
            // else in this method refers to these rows.
            var typyWplatyZus = new List<TypWplatyZUS>();
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "S", FullName = "składka za 1 m-c" });
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "M", FullName = "składka dłuższa niż m-c" });
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "U", FullName = "układ ratalny" });
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "T", FullName = "odroczenie terminu" });
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "D", FullName = "opłata dodatkowa" });
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "E", FullName = "egzekucja" });
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "K", FullName = "przypisy pokontrolne" });
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "A", FullName = "dodatkowa opłata za błędy" });
            typyWplatyZus.Add(new TypWplatyZUS { Symbol = "B", FullName = "opłata dodatkowa od instytucji" });
            typyWplatyZus.ForEach(typ => context.TypyWplatyZUS.Add(typ));
            context.SaveChanges();

            // Each transfer target holds a Name, a Konto digit string and a Prefix. All three are
            // literals, and none is computed from the others here.
            var typyZus = new List<TypZUSPrzelew>();
            typyZus.Add(new TypZUSPrzelew { Name = "83 - Ubezpieczenie społeczne", Konto = "83101010230000261395100000", Prefix = "8 3" });
            typyZus.Add(new TypZUSPrzelew { Name = "78 - Ubezpieczenie zdrowotne", Konto = "78101010230000261395200000", Prefix = "7 8" });
            typyZus.Add(new TypZUSPrzelew { Name = "73 - FP i FGŚP", Konto = "73101010230000261395300000", Prefix = "7 3" });
            typyZus.ForEach(typ => context.TypyZUSPrzelew.Add(typ));
            context.SaveChanges();

            // DomyslnyTekst is filled by reading the RTF templates at seeding time, so the text
            // itself is stored in the database. Editing a template file later does not change rows
            // that are already seeded, and a missing file leaves the text empty.
            var typyWezwania = new List<TypWezwania>();
            typyWezwania.Add(new TypWezwania { Name = "Przypomnienie", TypWezwaniaEnum = TypWezwaniaEnum.Przypomnienie ,DomyslnyTekst = GetWezwanieTekst("Przypomnienie") });
            typyWezwania.Add(new TypWezwania { Name = "Wezwanie do zapłaty", TypWezwaniaEnum = TypWezwaniaEnum.Wezwanie, DomyslnyTekst = GetWezwanieTekst("Wezwanie")  });
            typyWezwania.Add(new TypWezwania { Name = "Ostateczne wezwanie do zapłaty", TypWezwaniaEnum = TypWezwaniaEnum.WezwanieOstateczne, DomyslnyTekst = GetWezwanieTekst("Ostateczne Wezwanie") });
            typyWezwania.ForEach(typ => context.TypyWezwania.Add(typ));
            context.SaveChanges();

            // Sixteen sizes are added in ascending order from 8 to 72, with wider steps above 28.
            var rozmiaryCzcionek = new List<RozmiarCzcionki>();
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 8 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 9 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 10 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 11 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 12 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 14 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 16 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 18 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 20 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 22 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 24 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 26 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 28 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 36 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 48 });
            rozmiaryCzcionek.Add(new RozmiarCzcionki { Rozmiar = 72 });
            rozmiaryCzcionek.ForEach(rozmiar => context.RozmiaryCzcionek.Add(rozmiar));
            context.SaveChanges();

            // Four envelope formats; each has a display name that spells out its dimensions and
            // the matching KopertaTypEnum value.
            var koperty = new List<Koperta>();

            koperty.Add(new Koperta
            {
                Name = "Koperta C6 (162 x 114 mm)",
                KopertaTypEnum = KopertaTypEnum.C6
            });

            koperty.Add(new Koperta
            {
                Name = "Koperta DL (220 x 110 mm)",
                KopertaTypEnum = KopertaTypEnum.DL
            });

            koperty.Add(new Koperta
            {
                Name = "Koperta B5 (250 x 176 mm)",
                KopertaTypEnum = KopertaTypEnum.B5
            });

            koperty.Add(new Koperta
            {
                Name = "Koperta C5 (229 x 162 mm)",
                KopertaTypEnum = KopertaTypEnum.C5
            });
            koperty.ForEach(koperta => context.Koperty.Add(koperta));
            context.SaveChanges();

            // Two account kinds, each pairing a display name with its TypUzytkownikaEnum value.
            var typyUzytkownikow = new List<TypUzytkownika>();
            typyUzytkownikow.Add(new TypUzytkownika { Name = "Administrator", TypUzytkownikaEnum = TypUzytkownikaEnum.Administrator });
            typyUzytkownikow.Add(new TypUzytkownika { Name = "Konto z ograniczeniami", TypUzytkownikaEnum = TypUzytkownikaEnum.Ograniczone });
            typyUzytkownikow.ForEach(typ => context.TypyUzytkownikow.Add(typ));
            context.SaveChanges();

            // Four data source rows, each pairing a display name with a ZrodloDanychEnum value of
            // the same name.
            var zrodlaDanych = new List<ZrodloDanych>();
            zrodlaDanych.Add(new ZrodloDanych { Name = "PrestaShop", ZrodloDanychEnum = ZrodloDanychEnum.PrestaShop });
            zrodlaDanych.Add(new ZrodloDanych { Name = "WooCommerce", ZrodloDanychEnum = ZrodloDanychEnum.WooCommerce });
            zrodlaDanych.Add(new ZrodloDanych { Name = "Allegro", ZrodloDanychEnum = ZrodloDanychEnum.Allegro });
            zrodlaDanych.Add(new ZrodloDanych { Name = "BaseLinker", ZrodloDanychEnum = ZrodloDanychEnum.BaseLinker });
            zrodlaDanych.ForEach(zrodlo => context.ZrodlaDanych.Add(zrodlo));
            context.SaveChanges();

            // Countries come from a text file through the public UzupelnijKraje, which matches by
            // name. When the file is absent that call returns without adding anything, and seeding
            // continues.
            UzupelnijKraje(context);

            // Sixteen region names, all in lower case.
            var wojewodztwa = new List<Wojewodztwo>();
            wojewodztwa.Add(new Wojewodztwo { Name = "małopolskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "śląskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "podkarpackie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "dolnośląskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "mazowieckie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "kujawsko-pomorskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "lubelskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "lubuskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "łódzkie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "opolskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "podlaskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "pomorskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "świętokrzyskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "warmińsko-mazurskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "wielkopolskie" });
            wojewodztwa.Add(new Wojewodztwo { Name = "zachodniopomorskie" });
            wojewodztwa.ForEach(woj => context.Wojewodztwa.Add(woj));
            context.SaveChanges();

            // Two taxpayer kinds, each with its RodzajPodatnikaEnum value.
            var rodzajePodatnika = new List<RodzajPodatnika>();
            rodzajePodatnika.Add(new RodzajPodatnika { Name = "Osoba fizyczna", RodzajPodatnikaEnum = RodzajPodatnikaEnum.OsobaFizyczna });
            rodzajePodatnika.Add(new RodzajPodatnika { Name = "Nie osoba fizyczna", RodzajPodatnikaEnum = RodzajPodatnikaEnum.NieOsobafizyczna });
            rodzajePodatnika.ForEach(rod => context.RodzajePodatnika.Add(rod));
            context.SaveChanges();

            // Insertion order decides the category IDs that the document types below rely on: 1 is
            // sales, 2 is warehouse, 3 is cash, 4 is purchase and 5 is orders. Reordering these
            // lines would silently reassign every KategoriaDokumentowID used below.
            var kategorieDokumentow = new List<KategoriaDokumentow>();
            kategorieDokumentow.Add(new KategoriaDokumentow { Name = "Dokumenty Sprzedazowe", KategorieDokumentowEnum = KategorieDokumentowEnum.DokumentySprzedazowe });
            kategorieDokumentow.Add(new KategoriaDokumentow { Name = "Dokumenty Magazynowe", KategorieDokumentowEnum = KategorieDokumentowEnum.DokumentyMagazynowe });
            kategorieDokumentow.Add(new KategoriaDokumentow { Name = "Dokumenty Kasowe", KategorieDokumentowEnum = KategorieDokumentowEnum.DokumentyKasowe });
            kategorieDokumentow.Add(new KategoriaDokumentow { Name = "Dokumenty Zakupowe", KategorieDokumentowEnum = KategorieDokumentowEnum.DokumentyZakupowe });
            kategorieDokumentow.Add(new KategoriaDokumentow { Name = "Zamówienia", KategorieDokumentowEnum = KategorieDokumentowEnum.DokumentyZamowienia });

            kategorieDokumentow.ForEach(kat => context.KategorieDokumentow.Add(kat));
            context.SaveChanges();

            // Each document type names its category by a literal ID that matches the order above.
            // For example, Faktura zakupu uses 4, the purchase category; KP, KW, BW and BP use 3,
            // the cash category; and WZ, PZ, MM, RW and PW use 2.
            var typyDokumentow = new List<TypDokumentu>();
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura", TypyDokumentowEnum = TypyDokumentowEnum.FVSprzedaz, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura MP - metoda kasowa", TypyDokumentowEnum = TypyDokumentowEnum.FVMP, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura pro-forma", TypyDokumentowEnum = TypyDokumentowEnum.FVProforma, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura korekta", TypyDokumentowEnum = TypyDokumentowEnum.FKorekta, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura zaliczkowa", TypyDokumentowEnum = TypyDokumentowEnum.Fzaliczkowa, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura końcowa", TypyDokumentowEnum = TypyDokumentowEnum.Fkoncowa, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura RR", TypyDokumentowEnum = TypyDokumentowEnum.FRR, KategoriaDokumentowID = 4 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura eksportowa", TypyDokumentowEnum = TypyDokumentowEnum.Feksportowa, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Rachunek", TypyDokumentowEnum = TypyDokumentowEnum.Rachunek, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Paragon", TypyDokumentowEnum = TypyDokumentowEnum.Paragon, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura marża", TypyDokumentowEnum = TypyDokumentowEnum.Fmarza, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura wewnętrzna", TypyDokumentowEnum = TypyDokumentowEnum.Fwewnetrzna, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura zbiorcza", TypyDokumentowEnum = TypyDokumentowEnum.Fzbiorcza, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura WDT", TypyDokumentowEnum = TypyDokumentowEnum.FWDT, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura WNT", TypyDokumentowEnum = TypyDokumentowEnum.FWNT, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "COMMERCIAL INVOICE", TypyDokumentowEnum = TypyDokumentowEnum.CommercialInvoice, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "COMMERCIAL INVOICE pro-forma", TypyDokumentowEnum = TypyDokumentowEnum.CommercialInvoiceProforma, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura ZŁOM", TypyDokumentowEnum = TypyDokumentowEnum.FakturaZlom, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Refaktura", TypyDokumentowEnum = TypyDokumentowEnum.Refaktura, KategoriaDokumentowID = 1 });
            typyDokumentow.Add(new TypDokumentu { Name = "Dokument Kasowy (KP)", TypyDokumentowEnum = TypyDokumentowEnum.KP, KategoriaDokumentowID = 3 });
            typyDokumentow.Add(new TypDokumentu { Name = "Dokument Kasowy (KW)", TypyDokumentowEnum = TypyDokumentowEnum.KW, KategoriaDokumentowID = 3 });
            typyDokumentow.Add(new TypDokumentu { Name = "Dokument bankowy (BW - Bank Wyda)", TypyDokumentowEnum = TypyDokumentowEnum.BW, KategoriaDokumentowID = 3 });
            typyDokumentow.Add(new TypDokumentu { Name = "Dokument bankowy (BP - Bank Przyjmie)", TypyDokumentowEnum = TypyDokumentowEnum.BP, KategoriaDokumentowID = 3 });
            typyDokumentow.Add(new TypDokumentu { Name = "WZ - wydanie zewnętrzne", TypyDokumentowEnum = TypyDokumentowEnum.WZ, KategoriaDokumentowID = 2 });
            typyDokumentow.Add(new TypDokumentu { Name = "PZ - przyjęcie zewnętrzne", TypyDokumentowEnum = TypyDokumentowEnum.PZ, KategoriaDokumentowID = 2 });
            typyDokumentow.Add(new TypDokumentu { Name = "MM - przesunięcie międzymagazynowe", TypyDokumentowEnum = TypyDokumentowEnum.MM, KategoriaDokumentowID = 2 });
            typyDokumentow.Add(new TypDokumentu { Name = "RW - rozchód wewnętrzny", TypyDokumentowEnum = TypyDokumentowEnum.RW, KategoriaDokumentowID = 2 });
            typyDokumentow.Add(new TypDokumentu { Name = "PW - przyjęcie wewnętrzne", TypyDokumentowEnum = TypyDokumentowEnum.PW, KategoriaDokumentowID = 2 });
            typyDokumentow.Add(new TypDokumentu { Name = "Faktura zakupu", TypyDokumentowEnum = TypyDokumentowEnum.FVZakup, KategoriaDokumentowID = 4 });
            typyDokumentow.Add(new TypDokumentu { Name = "Rachunek zakupu", TypyDokumentowEnum = TypyDokumentowEnum.RachunekZakupu, KategoriaDokumentowID = 4 });
            typyDokumentow.Add(new TypDokumentu { Name = "Paragon zakupu", TypyDokumentowEnum = TypyDokumentowEnum.ParagonZakupu, KategoriaDokumentowID = 4 });
            typyDokumentow.Add(new TypDokumentu { Name = "Dowód wewnętrzny", TypyDokumentowEnum = TypyDokumentowEnum.DowodWewnetrzny, KategoriaDokumentowID = 4 });
            typyDokumentow.Add(new TypDokumentu { Name = "Zamówienie od klienta", TypyDokumentowEnum = TypyDokumentowEnum.ZamowienieOdKlienta, KategoriaDokumentowID = 5 });
            typyDokumentow.Add(new TypDokumentu { Name = "Zamówienie dla dostawcy", TypyDokumentowEnum = TypyDokumentowEnum.ZamowienieDlaDostawcy, KategoriaDokumentowID = 5 });
            typyDokumentow.Add(new TypDokumentu { Name = "Zlecenie wewnętrzne", TypyDokumentowEnum = TypyDokumentowEnum.ZlecenieWewnetrzne, KategoriaDokumentowID = 5 });
            typyDokumentow.Add(new TypDokumentu { Name = "Oferta", TypyDokumentowEnum = TypyDokumentowEnum.Oferta, KategoriaDokumentowID = 5 });

            typyDokumentow.ForEach(typ => context.TypyDokumentow.Add(typ));
            context.SaveChanges();

            // The document types are read back after their save so that each one carries its
            // generated TypDokumentuID for the numbering rows created later. The query returns
            // every row in the table, not only the ones added here.
            var allTypyDokumentow = context.TypyDokumentow.ToList();

            // SlownikiDomyslne.TerminyZaplaty is read as (name, days) pairs, and each pair becomes
            // one payment term with IloscDni set to the day count.
            foreach (var (name, days) in SlownikiDomyslne.TerminyZaplaty)
            {
                context.TerminyZaplaty.Add(new TerminZaplaty
                {
                    Name = name,
                    IloscDni = days,
                });
            }
            context.SaveChanges();


            // Two predefined remark texts.
            var uwagi = new List<Uwagi>();
            uwagi.Add(new Uwagi { UwagiText = "metoda kasowa" });
            uwagi.Add(new Uwagi { UwagiText = "faktura uproszczona" });
            uwagi.ForEach(uwaga => context.UwagiDokumentow.Add(uwaga));
            context.SaveChanges();

            // Five numbering formats. The first two share Format NR/ROK and differ only in
            // isShortYear; their names show a four-digit year versus a two-digit year. The first
            // row is the one that every document type receives below through TypNumeracjiID = 1.
            var typyNumeracji = new List<TypNumeracji>();
            typyNumeracji.Add(new TypNumeracji { Name = "NR/ROK (NR/RRRR)", Format = "NR/ROK" , isShortYear = false});
            typyNumeracji.Add(new TypNumeracji { Name = "NR/ROK (NR/RR)", Format = "NR/ROK" , isShortYear = true });
            typyNumeracji.Add(new TypNumeracji { Name = "NR/MIESIĄC/ROK", Format = "NR/MIESIĄC/ROK" , isShortYear = false });
            typyNumeracji.Add(new TypNumeracji { Name = "NR/MIESIĄC/ROK/KP", Format = "NR/MIESIĄC/ROK/KP",isShortYear = false });
            typyNumeracji.Add(new TypNumeracji { Name = "NR/MIES/ROK/SYMBOL", Format = "NR/MIES/ROK/SYMBOL",isShortYear = false });
            typyNumeracji.ForEach(typ => context.TypyNumeracji.Add(typ));
            context.SaveChanges();

            // Six language versions, named in Polish.
            var wersjeJezykowe = new List<WersjaJezykowa>();
            wersjeJezykowe.Add(new WersjaJezykowa { Name = "wersja polska" });
            wersjeJezykowe.Add(new WersjaJezykowa { Name = "wersja angielska" });
            wersjeJezykowe.Add(new WersjaJezykowa { Name = "wersja niemiecka" });
            wersjeJezykowe.Add(new WersjaJezykowa { Name = "wersja szwedzka" });
            wersjeJezykowe.Add(new WersjaJezykowa { Name = "wersja francuska" });
            wersjeJezykowe.Add(new WersjaJezykowa { Name = "wersja czeska" });
            wersjeJezykowe.ForEach(wersja => context.WersjeJezykowe.Add(wersja));
            context.SaveChanges();

            // Currencies arrive as (name, culture) pairs from SlownikiDomyslne.Waluty. The culture
            // string is stored exactly as given.
            foreach (var (name, culture) in SlownikiDomyslne.Waluty)
            {
                context.Waluty.Add(new Waluta { Name = name, CultureInfo = culture });
            }
            context.SaveChanges();

            // Seven rate kinds, one of them with an empty Name. The empty string becomes an
            // ordinary key in the dictionary built below.
            var rodzajeStawekVAT = new List<RodzajStawkiVAT>();
            rodzajeStawekVAT.Add(new RodzajStawkiVAT { Name = "Stawka podstawowa" });
            rodzajeStawekVAT.Add(new RodzajStawkiVAT { Name = "Stawka preferencyjna" });
            rodzajeStawekVAT.Add(new RodzajStawkiVAT { Name = "Stawka zerowa" });
            rodzajeStawekVAT.Add(new RodzajStawkiVAT { Name = "Stawka obniżona" });
            rodzajeStawekVAT.Add(new RodzajStawkiVAT { Name = "Stawka zwolniona" });
            rodzajeStawekVAT.Add(new RodzajStawkiVAT { Name = "Odwrotne obciążenie" });
            rodzajeStawekVAT.Add(new RodzajStawkiVAT { Name = "" });
            rodzajeStawekVAT.ForEach(rodzaj => context.RodzajeStawekVAT.Add(rodzaj));
            context.SaveChanges();
            // Maps each kind's Name to its generated ID. Every Name in the table must be unique or
            // ToDictionary throws ArgumentException, and indexing with a name that is not present
            // throws KeyNotFoundException.
            var rodzajeStawekVATDB = context.RodzajeStawekVAT.ToDictionary(c => c.Name, c => c.RodzajStawkiVATID);

            // Each rate stores its percentage in Wartosc and finds its kind through the exact Name
            // text above. The rates 0% and zw. both have Wartosc 0, so only their Name and kind
            // tell them apart.
            var stawkivat = new List<StawkaVAT>();
            stawkivat.Add(new StawkaVAT { Name = "23%", Wartosc = 23, RodzajStawkiVATID = rodzajeStawekVATDB["Stawka podstawowa"] });
            stawkivat.Add(new StawkaVAT { Name = "8%", Wartosc = 8, RodzajStawkiVATID = rodzajeStawekVATDB["Stawka preferencyjna"] });
            stawkivat.Add(new StawkaVAT { Name = "5%", Wartosc = 5, RodzajStawkiVATID = rodzajeStawekVATDB[""] });
            stawkivat.Add(new StawkaVAT { Name = "3%", Wartosc = 3, RodzajStawkiVATID = rodzajeStawekVATDB["Stawka obniżona"] });
            stawkivat.Add(new StawkaVAT { Name = "0%", Wartosc = 0, RodzajStawkiVATID = rodzajeStawekVATDB["Stawka zerowa"] });
            stawkivat.Add(new StawkaVAT { Name = "zw.", Wartosc = 0, RodzajStawkiVATID = rodzajeStawekVATDB["Stawka zwolniona"] });
            stawkivat.ForEach(stawka => context.StawkiVAT.Add(stawka));
            context.SaveChanges();
            // Builds a name-to-ID map of the saved rates; a repeated rate name in the table would
            // make this call throw.
            var stawkiVatDB = context.StawkiVAT.ToDictionary(c => c.Name, c => c.StawkaVATID);

            // Eleven payment forms. The sample contractors below take the ID of Gotówka from the
            // dictionary built after this save.
            var formPlatnosci = new List<FormaPlatnosci>();
            formPlatnosci.Add(new FormaPlatnosci { Name = "Gotówka" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Gotówka za pobraniem" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Przelew" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Czek" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Raty" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Akredytowy" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Karta kredytowa" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Karta VISA" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Wekslem" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Zapłacono przelewem" });
            formPlatnosci.Add(new FormaPlatnosci { Name = "Płatność online PayU" });
            formPlatnosci.ForEach(forma => context.FormyPlatnosci.Add(forma));
            context.SaveChanges();
            // The name lookup replaces a literal ID, so the contractors below do not depend on the
            // order in which these forms were inserted.
            var platDB = context.FormyPlatnosci.ToDictionary(c => c.Name, c => c.FormaPlatnosciID);

            // Four contractor groups. The first three are looked up by name for the sample
            // contractors, and Inni is not referenced in this method.
            var grKont = new List<KotrahentGrupa>();
            grKont.Add(new KotrahentGrupa { Name = "Dostawcy" });
            grKont.Add(new KotrahentGrupa { Name = "Odbiorcy" });
            grKont.Add(new KotrahentGrupa { Name = "Dystrybutorzy" });
            grKont.Add(new KotrahentGrupa { Name = "Inni" });

            grKont.ForEach(grupa => context.GrupyKotrahentow.Add(grupa));
            context.SaveChanges();
            var grupaKonDB = context.GrupyKotrahentow.ToDictionary(c => c.Name, c => c.KotrahentGrupaID);

            // Unit names are taken from SlownikiDomyslne.JednostkiMiary. A name repeated there
            // would make the ToDictionary call below throw.
            var jednostki = new List<JednostkaMiary>();
            foreach (var name in SlownikiDomyslne.JednostkiMiary)
            {
                jednostki.Add(new JednostkaMiary { Name = name });
            }
            jednostki.ForEach(jednostka => context.JednostkiMiary.Add(jednostka));
            context.SaveChanges();
            var jednMiaryDB = context.JednostkiMiary.ToDictionary(c => c.Name, c => c.JednostkaMiaryID);

            // Group names are stored as text, so "1", "2" and "3" are names rather than IDs.
            var grupyTowarow = new List<GrupaTowarow>();
            grupyTowarow.Add(new GrupaTowarow { Name = "1" });
            grupyTowarow.Add(new GrupaTowarow { Name = "2" });
            grupyTowarow.Add(new GrupaTowarow { Name = "3" });
            grupyTowarow.Add(new GrupaTowarow { Name = "Inne" });
            grupyTowarow.ForEach(grupa => context.GrupyTowarow.Add(grupa));
            context.SaveChanges();
            var grupaTowarowDB = context.GrupyTowarow.ToDictionary(c => c.Name, c => c.GrupaTowarowID);

            // Two warehouses.
            var magazyny = new List<Magazyn>();
            magazyny.Add(new Magazyn { Name = "Glówny" });
            magazyny.Add(new Magazyn { Name = "Inny" });
            magazyny.ForEach(magazyn => context.Magazyny.Add(magazyn));
            context.SaveChanges();
            var magazynDB = context.Magazyny.ToDictionary(c => c.Name, c => c.MagazynID);

            // Three sample contractors that differ in Symbol, Name and group and share every other
            // field. Each one takes its group ID and its Gotówka payment form ID from the
            // dictionaries above, and its price level from the literal ID 1.
            var kontrahenci = new List<Kotrahent>();
            Kotrahent dostawca = new Kotrahent()
            {
                Symbol = "1234",
                Name = "Jan Nowak",
                Adress = "ul. Przykładowa 1/2",
                City = "Kraków",
                Code = "00-001",
                ContactPerson = "Jan Nowak",
                Country = "Polska",
                Email = "jan.nowak@mail.example",
                NIP = "000-000-00-00",
                Phone = "000-000-000",
                Rabat = 10,
                KotrahentGrupaID = grupaKonDB["Dostawcy"],
                FormaPlatnosciID = platDB["Gotówka"],
                PoziomCenowyID = 1
            };

            kontrahenci.Add(dostawca);
            var odbiorca = new Kotrahent()
            {
                Symbol = "4567",
                Name = "Jan Nowak odbiorca",
                Adress = "ul. Przykładowa 1/2",
                City = "Kraków",
                Code = "00-001",
                ContactPerson = "Jan Nowak",
                Country = "Polska",
                Email = "jan.nowak@mail.example",
                NIP = "000-000-00-00",
                Phone = "000-000-000",
                Rabat = 10,
                KotrahentGrupaID = grupaKonDB["Odbiorcy"],
                FormaPlatnosciID = platDB["Gotówka"],
                PoziomCenowyID = 1
            };
            kontrahenci.Add(odbiorca);
            var dystrybutor = new Kotrahent()
            {
                Symbol = "6789",
                Name = "Jan Nowak dystrybutor",
                Adress = "ul. Przykładowa 1/2",
                City = "Kraków",
                Code = "00-001",
                ContactPerson = "Jan Nowak",
                Country = "Polska",
                Email = "jan.nowak@mail.example",
                NIP = "000-000-00-00",
                Phone = "000-000-000",
                Rabat = 10,
                KotrahentGrupaID = grupaKonDB["Dystrybutorzy"],
                FormaPlatnosciID = platDB["Gotówka"],
                PoziomCenowyID = 1
            };
            kontrahenci.Add(dystrybutor);

            // All three contractors are written in one save, after every row they point to already
            // exists.
            kontrahenci.ForEach(kotrahent => context.Kotrahenci.Add(kotrahent));
            context.SaveChanges();

            // Creates one numbering rule per document type in allTypyDokumentow. Each rule starts
            // at number 1, has automatic numbering turned on and uses the first numbering format.
            // Because the list was read from the table, a document type that existed before
            // seeding also gets a rule.
            foreach (var typ in allTypyDokumentow)
            {
                context.Numeracje.Add(new Numeracja { TypDokumentuID = typ.TypDokumentuID, TypNumeracjiID = 1, NumeracjaOD = 1, isAutoNumeracja = true });

            }
            context.SaveChanges();

            // Fourteen settlement methods, each stored as its full descriptive text.
            var sposoby = new List<SposobRozliczenia>();
            sposoby.Add(new SposobRozliczenia { Name = "bez tego załącznika" });
            sposoby.Add(new SposobRozliczenia { Name = "Wycena wg kalkulacji zakładowej" });
            sposoby.Add(new SposobRozliczenia { Name = "Wycena wg kosztorysu powykonawczego" });
            sposoby.Add(new SposobRozliczenia { Name = "Wycena wg kalkulacji zakładowej i kosztorysu powykonawczego" });
            sposoby.Add(new SposobRozliczenia { Name = "Procedura marży - biura podróży" });
            sposoby.Add(new SposobRozliczenia { Name = "Procedura marży - towary używane" });
            sposoby.Add(new SposobRozliczenia { Name = "Metoda kasowa" });
            sposoby.Add(new SposobRozliczenia { Name = "Odwrotne obciążenie" });
            sposoby.Add(new SposobRozliczenia { Name = "Samofakturowanie" });
            sposoby.Add(new SposobRozliczenia { Name = "RO – dokument zbiorczy wewnętrzny zawierający sprzedaż z kas rejestrujących" });
            sposoby.Add(new SposobRozliczenia { Name = "WEW – dokument wewnętrzny" });
            sposoby.Add(new SposobRozliczenia { Name = "VAT_RR – faktury VAT RR" });
            sposoby.Add(new SposobRozliczenia { Name = "MK – faktury wystawione przez podatnika będącego dostawcą lub usługodawcą, który wybrał metodę kasową rozliczeń" });
            sposoby.Add(new SposobRozliczenia { Name = "IMP – podatek naliczony z tytułu importu towarów, w tym importu towarów rozliczanego zgodnie z art. 33a ustawy" });

            sposoby.ForEach(sposob => context.SposobyRozliczenia.Add(sposob));
            context.SaveChanges();

            // IloscDni here counts units of TypInterwalu and is not always a number of days:
            // Kwartał is 3 of miesiac, Dwa miesiące is 2 of miesiac and Rok is 1 of rok. Kwartał
            // and Trzy miesiące hold the same count and unit and differ only by Name.
            var interwaly = new List<Interwal>();
            interwaly.Add(new Interwal { Name = "Dzień", IloscDni = 1, TypInterwalu = TypInterwalu.dzien });
            interwaly.Add(new Interwal { Name = "Tydzień", IloscDni = 1, TypInterwalu = TypInterwalu.tydzien });
            interwaly.Add(new Interwal { Name = "Miesiąc", IloscDni = 1, TypInterwalu = TypInterwalu.miesiac });
            interwaly.Add(new Interwal { Name = "Kwartał", IloscDni = 3, TypInterwalu = TypInterwalu.miesiac });
            interwaly.Add(new Interwal { Name = "Rok", IloscDni = 1, TypInterwalu = TypInterwalu.rok });
            interwaly.Add(new Interwal { Name = "Dwa miesiące", IloscDni = 2, TypInterwalu = TypInterwalu.miesiac });
            interwaly.Add(new Interwal { Name = "Trzy miesiące", IloscDni = 3, TypInterwalu = TypInterwalu.miesiac });

            interwaly.ForEach(inter => context.Interwaly.Add(inter));
            context.SaveChanges();


            // Three obligation kinds, each with a numeric Wartosc; the values include the fraction
            // 11.5.
            var typyZobowiazania = new List<TypZobowiazania>();
            typyZobowiazania.Add(new TypZobowiazania { Name = "Podatkowe", Wartosc = 14 });
            typyZobowiazania.Add(new TypZobowiazania { Name = "Gospodarcze", Wartosc = 11.5 });
            typyZobowiazania.Add(new TypZobowiazania { Name = "Umowne", Wartosc = 15 });
            typyZobowiazania.ForEach(typ => context.TypyZobowiazania.Add(typ));
            context.SaveChanges();

            // Every row's FullName is written out by hand as Symbol, a colon, a space and then
            // Opis. It is not computed from them, so editing Opis means editing FullName as well.
            var symboleFormularza = new List<SymbolFormularza>();
            symboleFormularza.Add(new SymbolFormularza { Symbol = "AKC", Opis = "decyzja w sprawie podatku akcyzowego", FullName = "AKC: decyzja w sprawie podatku akcyzowego" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "AKC2A", Opis = "informacja o podatku akcyzowym", FullName = "AKC2A: informacja o podatku akcyzowym" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "CIT", Opis = "decyzja w sprawie podatku dochodowego od osób prawnych", FullName = "CIT: decyzja w sprawie podatku dochodowego od osób prawnych" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "CIT2", Opis = "miesięczna zaliczka podatku dochodowego od osób prawnych", FullName = "CIT2: miesięczna zaliczka podatku dochodowego od osób prawnych" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "CIT8", Opis = "roczne rozliczenie podatku dochodowego od osób prawnych", FullName = "CIT8: roczne rozliczenie podatku dochodowego od osób prawnych" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "GL", Opis = "dezycja w sprawie podatku od gier", FullName = "GL: dezycja w sprawie podatku od gier" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "IFT1", Opis = "ryczałt od nierezydentów", FullName = "IFT1: ryczałt od nierezydentów" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "IFT2", Opis = "ryczałt od nierezydentów", FullName = "IFT2: ryczałt od nierezydentów" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "INNE", Opis = "inne należności, np. podatek od środków transportowych", FullName = "INNE: inne należności, np. podatek od środków transportowych" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "KP", Opis = "dezycja w sprawie zryczałtowanego podatku w formie karty podatkowej", FullName = "KP: dezycja w sprawie zryczałtowanego podatku w formie karty podatkowej" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "OS", Opis = "opłata skarbowa", FullName = "OS: opłata skarbowa" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PCC", Opis = "podatek od czynności cywilnoprawnych", FullName = "PCC: podatek od czynności cywilnoprawnych" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT", Opis = "decyzja w sprawie podatku dochodowego", FullName = "PIT: decyzja w sprawie podatku dochodowego" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT36", Opis = "roczne zeznanie podatkowe", FullName = "PIT36: roczne zeznanie podatkowe" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT37", Opis = "roczne zeznanie podatkowe", FullName = "PIT37: roczne zeznanie podatkowe" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT4", Opis = "zaliczka miesięczna", FullName = "PIT4: zaliczka miesięczna" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT5", Opis = "miesięczna zaliczka podatku dochodowego", FullName = "PIT5: miesięczna zaliczka podatku dochodowego" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT8", Opis = "miesięczna zaliczka podatku dochodowego", FullName = "PIT8: miesięczna zaliczka podatku dochodowego" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT8A", Opis = "miesięczna zaliczka podatku dochodowego", FullName = "PIT8A: miesięczna zaliczka podatku dochodowego" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT8B", Opis = "miesięczna zaliczka podatku dochodowego", FullName = "PIT8B: miesięczna zaliczka podatku dochodowego" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PIT16", Opis = "karta podatkowa", FullName = "PIT16: karta podatkowa" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PN", Opis = "podatek od nieruchomości", FullName = "PN: podatek od nieruchomości" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PPD", Opis = "podatek zryczaltowany od duchownych", FullName = "PPD: podatek zryczaltowany od duchownych" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "PPE", Opis = "ryczałt od przychodów ewidencjonowanych", FullName = "PPE: ryczałt od przychodów ewidencjonowanych" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "SD", Opis = "decyzja w sprawie podatku od spadków i darowizn", FullName = "SD: decyzja w sprawie podatku od spadków i darowizn" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "VAT", Opis = "decyzja w sprawie VAT", FullName = "VAT: decyzja w sprawie VAT" });
            symboleFormularza.Add(new SymbolFormularza { Symbol = "VAT7", Opis = "miesięczna deklaracja VAT", FullName = "VAT7: miesięczna deklaracja VAT" });

            symboleFormularza.ForEach(symbol => context.SymboleFormularza.Add(symbol));
            context.SaveChanges();

            // FullName here follows Symbol, space, hyphen, space, Opis, which differs from the
            // colon form used for the form symbols above.
            var identyfikatory = new List<TypIdentyfikatora>();
            identyfikatory.Add(new TypIdentyfikatora { Symbol = "N", Opis = "NUSP", FullName = "N - NUSP" });
            identyfikatory.Add(new TypIdentyfikatora { Symbol = "R", Opis = "REGON", FullName = "R - REGON" });
            identyfikatory.Add(new TypIdentyfikatora { Symbol = "P", Opis = "PESEL", FullName = "P - PESEL" });
            identyfikatory.Add(new TypIdentyfikatora { Symbol = "1", Opis = "Dowód osobisty", FullName = "1 - Dowód osobisty" });
            identyfikatory.Add(new TypIdentyfikatora { Symbol = "2", Opis = "Paszport", FullName = "2 - Paszport" });
            identyfikatory.ForEach(typ => context.TypyIdentyfikatora.Add(typ));
            context.SaveChanges();

            // Three transfer types, including a "nie określaj" entry.
            var typyPrzelewu = new List<TypPrzelewu>();
            typyPrzelewu.Add(new TypPrzelewu { Name = "Wpłata gotówkowa" });
            typyPrzelewu.Add(new TypPrzelewu { Name = "Przelew" });
            typyPrzelewu.Add(new TypPrzelewu { Name = "nie określaj" });

            typyPrzelewu.ForEach(typ => context.TypyPrzelewow.Add(typ));
            context.SaveChanges();

            // One whole-year row without a Numer, four quarter rows and twelve month rows.
            // FullName joins Symbol and Numer before a colon and Opis; for example, Symbol K with
            // Numer 03 gives K03: kwartał roku.
            var identyfikatoryOkresu = new List<IdentyfikatorOkresu>();
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "R", Opis = "cały rok", FullName = "R: cały rok" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "K", Numer = "01", Opis = "kwartał roku", FullName = "K01: kwartał roku" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "K", Numer = "02", Opis = "kwartał roku", FullName = "K02: kwartał roku" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "K", Numer = "03", Opis = "kwartał roku", FullName = "K03: kwartał roku" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "K", Numer = "04", Opis = "kwartał roku", FullName = "K04: kwartał roku" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "01", Opis = "miesiąc roku - styczeń", FullName = "M01: miesiąc roku - styczeń" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "02", Opis = "miesiąc roku - luty", FullName = "M02: miesiąc roku - luty" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "03", Opis = "miesiąc roku - marzec", FullName = "M03: miesiąc roku - marzec" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "04", Opis = "miesiąc roku - kwiecień", FullName = "M04: miesiąc roku - kwiecień" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "05", Opis = "miesiąc roku - maj", FullName = "M05: miesiąc roku - maj" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "06", Opis = "miesiąc roku - czerwiec", FullName = "M06: miesiąc roku - czerwiec" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "07", Opis = "miesiąc roku - lipiec", FullName = "M07: miesiąc roku - lipiec" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "08", Opis = "miesiąc roku - sierpień", FullName = "M08: miesiąc roku - sierpień" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "09", Opis = "miesiąc roku - wrzesień", FullName = "M09: miesiąc roku - wrzesień" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "10", Opis = "miesiąc roku - październik", FullName = "M10: miesiąc roku - październik" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "11", Opis = "miesiąc roku - listopad", FullName = "M11: miesiąc roku - listopad" });
            identyfikatoryOkresu.Add(new IdentyfikatorOkresu { Symbol = "M", Numer = "12", Opis = "miesiąc roku - grudzień", FullName = "M12: miesiąc roku - grudzień" });


            identyfikatoryOkresu.ForEach(identyfikator => context.IdentyfikatoryOkresu.Add(identyfikator));
            context.SaveChanges();


            // Each Symbol repeats the last two digits of the four-digit year held in Name.
            var numeryRoku = new List<NumerRoku>();
            numeryRoku.Add(new NumerRoku { Symbol = "13", Name = "2013" });
            numeryRoku.Add(new NumerRoku { Symbol = "14", Name = "2014" });
            numeryRoku.Add(new NumerRoku { Symbol = "15", Name = "2015" });
            numeryRoku.Add(new NumerRoku { Symbol = "16", Name = "2016" });
            numeryRoku.Add(new NumerRoku { Symbol = "17", Name = "2017" });

            numeryRoku.ForEach(numer => context.NumeryRokow.Add(numer));
            context.SaveChanges();

            // Three transfer kinds, each pairing a name with its RodzajPrzelewuEnum value.
            var rodzajePrzelewow = new List<RodzajPrzelewu>();
            rodzajePrzelewow.Add(new RodzajPrzelewu { Name = "Zwykły przelew", RodzajPrzelewuEnum = RodzajPrzelewuEnum.Zwykly });
            rodzajePrzelewow.Add(new RodzajPrzelewu { Name = "Przelew do US", RodzajPrzelewuEnum = RodzajPrzelewuEnum.US });
            rodzajePrzelewow.Add(new RodzajPrzelewu { Name = "Przelew do ZUS", RodzajPrzelewuEnum = RodzajPrzelewuEnum.ZUS });

            rodzajePrzelewow.ForEach(rodzaj => context.RodzajePrzelewow.Add(rodzaj));
            context.SaveChanges();

            // The file-based dictionaries run last, each with its own save. An exception inside
            // one of them leaves every group saved before it in the database.
            UzupelnijUrzedySkarbowe(context);
            UzupelnijKrajePrzeznaczenia(context);
            UzupelnijWarunkiDostawy(context);
            UzupelnijRodzajeTransportu(context);
            UzupelnijRodzajeTransakcji(context);
            UzupelnijTlumaczenia(context);
            UzupelnijKodyPocztowe(context);

            // Runs after every dictionary table is filled and receives the same context.
            FakturaDBContext.EnsureProfileUprawnien(context);

        }

        /// <summary>
        /// Adds one tax office per spreadsheet row, copying seven text columns by header name. A
        /// blank cell arrives as DBNull, whose ToString gives an empty string, so that field is
        /// stored empty. Asking a DataRow for a column name that the table lacks throws
        /// ArgumentException.
        /// </summary>
        private static void UzupelnijUrzedySkarbowe(FakturaDBContext context)
        {
            var tabela = DaneHelper.GetDataFromExcel(@"XLS\Urzedy.xls");

            foreach (DataRow row in tabela.Rows)
            {
                var urzad = new UrzadSkarbowy();
                if (row["WOJEWÓDZTWO"] != null)
                {
                    urzad.Wojewodztwo = row["WOJEWÓDZTWO"].ToString();
                }
                if (row["NAZWA URZĘDU"] != null)
                {
                    urzad.Name = row["NAZWA URZĘDU"].ToString();
                }
                if (row["KOD"] != null)
                {
                    urzad.Code = row["KOD"].ToString();
                }
                if (row["MIASTO"] != null)
                {
                    urzad.Miasto = row["MIASTO"].ToString();
                }
                if (row["ULICA"] != null)
                {
                    urzad.Ulica = row["ULICA"].ToString();
                }
                // This header must match the sheet character for character, including the repeated
                // and trailing spaces.
                if (row["NR TELEFONU   wraz z nr kierunkowym  "] != null)
                {
                    urzad.Telefon = row["NR TELEFONU   wraz z nr kierunkowym  "].ToString();
                }
                if (row["ADRES E-MAIL URZĘDU"] != null)
                {
                    urzad.Email = row["ADRES E-MAIL URZĘDU"].ToString();
                }
                // Rows are only queued inside the loop; the single save after it writes the whole
                // sheet at once.
                context.UrzedySkarbowe.Add(urzad);
            }
            context.SaveChanges();

        }

        /// <summary>
        /// Two-letter codes that UzupelnijKrajePrzeznaczenia checks to set CzyUE; the set holds 26
        /// entries. HashSet&lt;string&gt; uses the default ordinal comparer, so the check is
        /// case-sensitive and "de" does not match "DE".
        /// </summary>
        private static readonly HashSet<string> KodyUE = new()
        {
            "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "ES", "FI", "FR", "GR", "HR",
            "HU", "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PT", "RO", "SE", "SI", "SK"
        };

        /// <summary>
        /// Adds one destination country per spreadsheet row, taking the ISO symbol, the Polish name
        /// and the English name by column header.
        /// </summary>
        private static void UzupelnijKrajePrzeznaczenia(FakturaDBContext context)
        {
            var tabela = DaneHelper.GetDataFromExcel(@"XLS\Kraje.xls");
            foreach (DataRow row in tabela.Rows)
            {
                var kraj = new KrajPrzeznaczenia();
                if (row["SYMBOL ISO 3166"] != null)
                {
                    kraj.SymbolISO = row["SYMBOL ISO 3166"].ToString();
                }
                if (row["POLSKA NAZWA"] != null)
                {
                    kraj.Name = row["POLSKA NAZWA"].ToString();
                }
                if (row["ANGIELSKA NAZWA"] != null)
                {
                    kraj.AngielskaNazwa = row["ANGIELSKA NAZWA"].ToString();
                }

                // The symbol is trimmed only for the lookup. A cell holding " DE " therefore marks
                // the country as EU while SymbolISO keeps its spaces, and an empty symbol is not
                // in the set, so it gives false.
                kraj.CzyUE = kraj.SymbolISO != null && KodyUE.Contains(kraj.SymbolISO.Trim());

                context.KrajePrzeznaczenia.Add(kraj);
            }

            context.SaveChanges();
        }

        /// <summary>
        /// Uzupełnia tabelę Kraj z pliku panstwa_iso.txt (format: ISO2\tNazwa\t1 dla UE).
        /// Dopisuje brakujące wpisy. Dla istniejących uzupełnia pusty SymbolISO z pliku
        /// i aktualizuje flagę UE.
        /// </summary>
        public static void UzupelnijKraje(FakturaDBContext context)
        {
            // The file is looked up under Dane in the application base directory, unlike the XLS
            // and RTF paths, which are relative to the working directory. With no file the method
            // returns without touching the database.
            var filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dane", "panstwa_iso.txt");
            if (!System.IO.File.Exists(filePath)) return;

            var dbKraje = context.Kraje.ToList();
            // Existing rows are keyed by Name. GroupBy keeps the first row when several share a
            // name, which stops ToDictionary from throwing on duplicates; the other rows with that
            // name are never updated.
            var dbByName = dbKraje.GroupBy(k => k.Name).ToDictionary(g => g.Key, g => g.First());
            // Set whenever an entity is added or changed, so SaveChanges runs only when something
            // is pending.
            bool dodano = false;

            foreach (var line in System.IO.File.ReadAllLines(filePath, System.Text.Encoding.UTF8))
            {
                if (string.IsNullOrWhiteSpace(line)) continue;
                // Columns are tab-separated: ISO code, name and an optional third column. Blank
                // lines and lines with fewer than two columns are skipped.
                var cols = line.Split('\t');
                if (cols.Length < 2) continue;

                var iso = cols[0].Trim();
                var name = cols[1].Trim();
                // Only a third column equal to 1 after trimming marks EU membership; a missing
                // column, a 0 or any other text gives false. For example, a line with columns DE,
                // Niemcy and 1 yields iso DE and czyUE true.
                var czyUE = cols.Length >= 3 && cols[2].Trim() == "1";

                if (string.IsNullOrEmpty(name)) continue;

                // Matching uses the exact trimmed name with the default case-sensitive comparer;
                // ISO codes play no part in finding an existing row.
                if (dbByName.TryGetValue(name, out var existing))
                {
                    // uzupełnij brakujący ISO i zaktualizuj flagę UE
                    if (string.IsNullOrEmpty(existing.SymbolISO) && !string.IsNullOrEmpty(iso))
                    {
                        // An ISO code already stored is never overwritten, even when the file
                        // lists a different one.
                        existing.SymbolISO = iso;
                        dodano = true;
                    }
                    // The flag is always brought in line with the file, so a line without the
                    // third column turns an existing EU country into a non-EU one.
                    if (existing.CzyUE != czyUE)
                    {
                        existing.CzyUE = czyUE;
                        dodano = true;
                    }
                }
                else
                {
                    var nowy = new Kraj { Name = name, SymbolISO = iso, CzyUE = czyUE };
                    context.Kraje.Add(nowy);
                    // Registering the new entity under its name means that a later line with the
                    // same name updates this entity instead of adding a second row.
                    dbByName[name] = nowy;
                    dodano = true;
                }
            }

            if (dodano)
                context.SaveChanges();
        }

        /// <summary>
        /// Reads delivery terms: the Symbol comes from the column headed by the Incoterms 2010
        /// rules and the Name from the ICC/ECE column. Both headers, including the en dash, must
        /// match the sheet exactly.
        /// </summary>
        private static void UzupelnijWarunkiDostawy(FakturaDBContext context)
        {
            var tabela = DaneHelper.GetDataFromExcel(@"XLS\WarunkiDostawy.xls");
            foreach (DataRow row in tabela.Rows)
            {
                var warunek = new WarunekDostawy();
                if (row["Reguły Incoterms 2010"] != null)
                {
                    warunek.Symbol = row["Reguły Incoterms 2010"].ToString();
                }
                if (row["Incoterms – ICC/ECE"] != null)
                {
                    warunek.Name = row["Incoterms – ICC/ECE"].ToString();
                }
                context.WarunkiDostawy.Add(warunek);
            }

            context.SaveChanges();
        }

        /// <summary>
        /// Adds one transport type per spreadsheet row, taking the code from the KOD column and the
        /// name from the NAME column.
        /// </summary>
        private static void UzupelnijRodzajeTransportu(FakturaDBContext context)
        {
            var tabela = DaneHelper.GetDataFromExcel(@"XLS\RodzajeTransportu.xls");
            foreach (DataRow row in tabela.Rows)
            {
                var rodzajTransportu = new RodzajTransportu();
                if (row["KOD"] != null)
                {
                    rodzajTransportu.KodTransportu = row["KOD"].ToString();
                }
                if (row["NAME"] != null)
                {
                    rodzajTransportu.Name = row["NAME"].ToString();
                }
                context.RodzajeTransportu.Add(rodzajTransportu);
            }

            context.SaveChanges();
        }

        /// <summary>
        /// Adds one transaction kind per row; the code comes from the Kod transakcji column and the
        /// Name from the column headed B.
        /// </summary>
        private static void UzupelnijRodzajeTransakcji(FakturaDBContext context)
        {
            var tabela = DaneHelper.GetDataFromExcel(@"XLS\KodyTransakcji.xls");
            foreach (DataRow row in tabela.Rows)
            {
                var rodzajTransakcji = new RodzajTransakcji();
                if (row["Kod transakcji"] != null)
                {
                    rodzajTransakcji.KodTransakcji = row["Kod transakcji"].ToString();
                }
                if (row["B"] != null)
                {
                    rodzajTransakcji.Name = row["B"].ToString();
                }
                context.RodzajeTransakcji.Add(rodzajTransakcji);
            }

            context.SaveChanges();
        }

        /// <summary>
        /// Adds one localized string per row: an identifier, six language columns copied
        /// independently, and a category read from the TYP column.
        /// </summary>
        private static void UzupelnijTlumaczenia(FakturaDBContext context)
        {
            var tlumaczenia = DaneHelper.GetDataFromExcel(@"XLS\Tlumaczenia.xls");
            foreach (DataRow row in tlumaczenia.Rows)
            {
                var tlumaczenie = new LocalizedStringsForPrinting();

                if (row["ID"] != null)
                {
                    tlumaczenie.Identyfikator = row["ID"].ToString();
                }

                // A blank language cell comes through as an empty string rather than null, like
                // every other DBNull read in this file.
                if (row["PLN"] != null)
                {
                    tlumaczenie.TranslatedStringPLN = row["PLN"].ToString();
                }

                if (row["ENU"] != null)
                {
                    tlumaczenie.TranslatedStringENU = row["ENU"].ToString();
                }

                if (row["DEU"] != null)
                {
                    tlumaczenie.TranslatedStringDEU = row["DEU"].ToString();
                }

                if (row["FRA"] != null)
                {
                    tlumaczenie.TranslatedStringFRA = row["FRA"].ToString();
                }

                if (row["CZH"] != null)
                {
                    tlumaczenie.TranslatedStringCZH = row["CZH"].ToString();
                }
                if (row["SE"] != null)
                {
                    tlumaczenie.TranslatedStringSE = row["SE"].ToString();
                }
                



                // TYP is compared case-sensitively against three exact strings. Any other value,
                // including a blank cell, leaves TypTlumaczenia at its default; at most one check
                // can match because the strings differ.
                if (row["TYP"] != null)
                {
                    if (row["TYP"].ToString() == "OPIS")
                    {
                        tlumaczenie.TypTlumaczenia = TypTlumaczenia.Opis;
                    }

                    if (row["TYP"].ToString() == "NAGLOWEK")
                    {
                        tlumaczenie.TypTlumaczenia = TypTlumaczenia.Naglowek;
                    }

                    if (row["TYP"].ToString() == "Dokumenty")
                    {
                        tlumaczenie.TypTlumaczenia = TypTlumaczenia.Dokumenty;
                    }
                }



                // Each row is queued regardless of which fields were found; the whole sheet is
                // saved after the loop.
                context.LokalizowaneStringi.Add(tlumaczenie);
            }

            context.SaveChanges();
        }

        /// <summary>
        /// Reads postal codes by column position rather than by header: column 0 is the town and
        /// column 1 the code, so the sheet's column order matters. A sheet with fewer than two
        /// columns makes row[1] throw IndexOutOfRangeException.
        /// </summary>
        private static void UzupelnijKodyPocztowe(FakturaDBContext context)
        {
            var tabela = DaneHelper.GetDataFromExcel(@"XLS\Kody.xls");
            foreach (DataRow row in tabela.Rows)
            {
                var kodPocztowy = new KodPocztowy();
                if (row[1] != null)
                {
                    kodPocztowy.Kod = row[1].ToString();
                }
                if (row[0] != null)
                {
                    kodPocztowy.Miasto = row[0].ToString();
                }
                context.KodyPocztowe.Add(kodPocztowy);
            }

            context.SaveChanges();
        }
    }
}
