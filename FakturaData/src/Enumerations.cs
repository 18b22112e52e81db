namespace FakturaData
{
    #region enums

    /// <summary>
    /// Źródło danych
    /// </summary>
    public enum ZrodloDanychEnum
    {
        /// <summary>
        /// osCommerce
        /// </summary>
        osCommerce = 0,
        /// <summary>
        /// Virtuemart
        /// </summary>
        VirtueMart = 1,
        /// <summary>
        /// Prestashop
        /// </summary>
        PretaShop = 2,
        /// <summary>
        /// OpenCart
        /// </summary>
        OpenCart = 3,
        /// <summary>
        /// Magneto
        /// </summary>
        Magneto = 4,
        /// <summary>
        /// Prestashop
        /// </summary>
        PrestaShop = 5,
        /// <summary>
        /// WooCommerce
        /// </summary>
        WooCommerce = 6,
        /// <summary>
        /// Allegro
        /// </summary>
        Allegro = 7,
        /// <summary>
        /// BaseLinker
        /// </summary>
        BaseLinker = 8
    }

    /// <summary>
    /// Typy dokumentu
    /// </summary>
    public enum TypyDokumentowEnum
    {
        /// <summary>
        /// WZ
        /// </summary>
        WZ,

        /// <summary>
        /// PZ
        /// </summary>
        PZ,

        /// <summary>
        /// MM
        /// </summary>
        MM,

        /// <summary>
        /// RW
        /// </summary>
        RW,

        /// <summary>
        /// PW
        /// </summary>
        PW,

        /// <summary>
        /// KP
        /// </summary>
        KP,

        /// <summary>
        /// KW
        /// </summary>
        KW,

        /// <summary>
        /// Faktura sprzedaży
        /// </summary>
        FVSprzedaz,

        /// <summary>
        /// Faktura zakupu
        /// </summary>
        FVZakup,

        /// <summary>
        /// FVMP
        /// </summary>
        FVMP,

        /// <summary>
        /// Faktura proforma
        /// </summary>
        FVProforma,

        /// <summary>
        /// Faktura korekta
        /// </summary>
        FKorekta,

        /// <summary>
        /// Faktura zaliczkowa
        /// </summary>
        Fzaliczkowa,

        /// <summary>
        /// Faktura końcowa
        /// </summary>
        Fkoncowa,

        /// <summary>
        /// Faktura RR
        /// </summary>
        FRR,

        /// <summary>
        /// Faktura eksportowa
        /// </summary>
        Feksportowa,

        /// <summary>
        /// Rachunek
        /// </summary>
        Rachunek,

        /// <summary>
        /// Rachunek zakupu
        /// </summary>
        RachunekZakupu,

        /// <summary>
        /// Paragon
        /// </summary>
        Paragon,

        /// <summary>
        /// Paragon zakupu
        /// </summary>
        ParagonZakupu,

        /// <summary>
        /// FMarża
        /// </summary>
        Fmarza,

        /// <summary>
        /// Faktura wewnętrzna
        /// </summary>
        Fwewnetrzna,

        /// <summary>
        /// Faktura zbiorcza
        /// </summary>
        Fzbiorcza,

        /// <summary>
        /// FWDT
        /// </summary>
        FWDT,

        /// <summary>
        /// FWNT
        /// </summary>
        FWNT,

        /// <summary>
        /// Zamówienie od klienta
        /// </summary>
        ZamowienieOdKlienta,

        /// <summary>
        /// Zamówienie do dostawcy
        /// </summary>
        ZamowienieDlaDostawcy,

        /// <summary>
        /// Zlecenie wewnętrzne
        /// </summary>
        ZlecenieWewnetrzne,

        /// <summary>
        /// Oferta
        /// </summary>
        Oferta,

        /// <summary>
        /// Commercial Invoice
        /// </summary>
        CommercialInvoice,

        /// <summary>
        /// Commercial Invoice Proforma
        /// </summary>
        CommercialInvoiceProforma,
        
        /// <summary>
        /// Dowód wewnętrzny
        /// </summary>
        DowodWewnetrzny,
        
        /// <summary>
        /// Faktura sprzedaży złomowej
        /// </summary>
        FakturaZlom,
        
        /// <summary>
        /// Refaktura
        /// </summary>
        Refaktura,
        /// <summary>
        /// Bankowe wyciągi
        /// </summary>
        BW,
        /// <summary>
        /// Przelew wychodzacy
        /// </summary>
        BP
    }

    /// <summary>
    /// typ towaru.
    /// </summary>
    public enum TypTowaruEnum
    {
        /// <summary>
        /// Towar handlowy.
        /// </summary>
        Towar,

        /// <summary>
        /// Usługa.
        /// </summary>
        Usluga,

        /// <summary>
        /// Produkt własny.
        /// </summary>
        Produkt
    }

    /// <summary>
    /// Typ wezwania do zapłaty.
    /// </summary>
    public enum TypWezwaniaEnum
    {
        /// <summary>
        /// Przypomnienie.
        /// </summary>
        Przypomnienie,

        /// <summary>
        /// Wezwanie.
        /// </summary>
        Wezwanie,

        /// <summary>
        /// Ostateczne wezwanie.
        /// </summary>
        WezwanieOstateczne
    }

    /// <summary>
    /// Typ spotkania
    /// </summary>
    public enum TypSpotkaniaEnum
    {
        /// <summary>
        ///  Rozmowa telefoniczna.
        /// </summary>
        Telefoniczny,

        /// <summary>
        /// Mailowy.
        /// </summary>
        Mailowy,

        /// <summary>
        ///  Osobisty.
        /// </summary>
        Osobisty,

        /// <summary>
        /// Złożenie oferty.
        /// </summary>
        Oferta,

        /// <summary>
        /// List.
        /// </summary>
        List
    }

    /// <summary>
    /// Rodzaj podatnika.
    /// </summary>
    public enum RodzajPodatnikaEnum
    {
        /// <summary>
        /// Osoba fizyczna.
        /// </summary>
        OsobaFizyczna,

        /// <summary>
        /// Nie osoba fizyczna.
        /// </summary>
        NieOsobafizyczna
    }

    /// <summary>
    /// Rodzaj przelewu.
    /// </summary>
    public enum RodzajPrzelewuEnum
    {
        /// <summary>
        /// Urząd skarbowy.
        /// </summary>
        US,

        /// <summary>
        /// ZUS.
        /// </summary>
        ZUS,

        /// <summary>
        /// Zwykły przelew.
        /// </summary>
        Zwykly
    }

    /// <summary>
    /// Sposób sprzedaży.
    /// </summary>
    public enum SposobSprzedazy
    {
        /// <summary>
        /// Brutto.
        /// </summary>
        brutto,

        /// <summary>
        /// Netto.
        /// </summary>
        netto
    }

    /// <summary>
    /// Typ interwału.
    /// </summary>
    public enum TypInterwalu
    {
        /// <summary>
        /// Dzień.
        /// </summary>
        dzien,

        /// <summary>
        /// Tydzień.
        /// </summary>
        tydzien,

        /// <summary>
        /// Miesiąc.
        /// </summary>
        miesiac,

        /// <summary>
        /// Rok.
        /// </summary>
        rok
    }

    /// <summary>
    /// Typ szablonu wiadomości email.
    /// </summary>
    public enum SzablonEmailTyp
    {
        /// <summary>
        /// Ogólny.
        /// </summary>
        Ogolny,

        /// <summary>
        /// Dokumenty sprzedaży.
        /// </summary>
        DokumentySprzedazy,

        /// <summary>
        /// Zamówienia.
        /// </summary>
        Zamowienia,

        /// <summary>
        /// Wezwania.
        /// </summary>
        Wezwania,

        /// <summary>
        /// Zestawienia dokumentów.
        /// </summary>
        ZestawieniaDokumentow,

        /// <summary>
        /// Dokumenty magazynowe.
        /// </summary>
        DokumentyMagazynowe,

        /// <summary>
        /// Dokumenty kasowe.
        /// </summary>
        DokumentyKasowe,
        
        /// <summary>
        /// Noty odsetkowe.
        /// </summary>
        NotyOdsetkowe,

        /// <summary>
        /// Noty księgowe.
        /// </summary>
        NotyKsiegowe,

        /// <summary>
        /// Wezwanie do zapłaty - przypomnienie.
        /// </summary>
        WezwaniaPrzypomnienie,

        /// <summary>
        /// Wezwanie.
        /// </summary>
        WezwaniaWezwanie,

        /// <summary>
        /// Wezwanie ostateczne.
        /// </summary>
        WezwaniaOstateczne
    }

    /// <summary>
    /// Implicit values start at 0, so DokumentySprzedazowe is 0 and is also what an unset field
    /// holds. Add new categories at the end to keep the existing numbers.
    /// </summary>
    public enum KategorieDokumentowEnum
    {
        /// <summary>
        /// Dokumenty sprzedażowe.
        /// </summary>
        DokumentySprzedazowe,

        /// <summary>
        /// Dokumenty zakupowe.
        /// </summary>
        DokumentyZakupowe,

        /// <summary>
        /// Dokumenty zamówienia
        /// </summary>
        DokumentyZamowienia,

        /// <summary>
        /// Dokumenty magazynowe.
        /// </summary>
        DokumentyMagazynowe,

        /// <summary>
        /// Dokumenty kasowe.
        /// </summary>
        DokumentyKasowe
    }

    /// <summary>
    /// Administrator is 0 and is the default value, so an uninitialised user type reads as
    /// Administrator rather than Ograniczone.
    /// </summary>
    public enum TypUzytkownikaEnum
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        Administrator,
        /// <summary>
        /// Value 1.
        /// </summary>
        Ograniczone
    }

    /// <summary>
    /// Values start at 1, so default(ModulAplikacji), which is 0, names no member. An unset field
    /// or a zero read from storage will not match any module, and code that switches on this enum
    /// needs a branch for that case.
    /// </summary>
    public enum ModulAplikacji
    {
        /// <summary>
        /// Explicit value, kept fixed whatever the position in the list.
        /// </summary>
        Faktury = 1,
        /// <summary>
        /// Explicit value 2.
        /// </summary>
        Magazyn = 2,
        /// <summary>
        /// Explicit value 3.
        /// </summary>
        Kasa = 3,
        /// <summary>
        /// Explicit value 4.
        /// </summary>
        Raporty = 4,
        /// <summary>
        /// Explicit value 5.
        /// </summary>
        Ksiegowosc = 5,
        /// <summary>
        /// Explicit value 6.
        /// </summary>
        Platnosci = 6,
        /// <summary>
        /// Explicit value 7.
        /// </summary>
        Druki = 7,
        /// <summary>
        /// Explicit value 8.
        /// </summary>
        Ustawienia = 8,
        /// <summary>
        /// Explicit value 9.
        /// </summary>
        Inne = 9,
        /// <summary>
        /// Explicit value 10, currently the highest. A new module should take 11 rather than reuse
        /// a gap.
        /// </summary>
        Pomoc = 10
    }
    
    /// <summary>
    /// Like ModulAplikacji, this is numbered from 1, so 0 is the default and matches no group. The
    /// numbers are set explicitly, so members can be reordered without changing their values, but
    /// existing numbers must not be reused.
    /// </summary>
    public enum GrupaDokumentow
    {
        /// <summary>
        /// Explicit value 1, the lowest group. No member has 0.
        /// </summary>
        Faktury = 1,
        /// <summary>
        /// Explicit value 2.
        /// </summary>
        Paragon = 2,
        /// <summary>
        /// Explicit value 3.
        /// </summary>
        Rachunek = 3,
        /// <summary>
        /// Explicit value 4.
        /// </summary>
        Magazynowe = 4,
        /// <summary>
        /// Explicit value 5.
        /// </summary>
        OfertyZamowienia = 5,
        /// <summary>
        /// Explicit value 6.
        /// </summary>
        Kasowe = 6,
        /// <summary>
        /// Explicit value 7, currently the highest. A new group should take 8.
        /// </summary>
        Zakupy = 7
    }

    /// <summary>
    /// Implicit values from 0, with Opis as the default. Append new kinds at the end.
    /// </summary>
    public enum TypTlumaczenia
    {
        /// <summary>
        /// Opis.
        /// </summary>
        Opis,

        /// <summary>
        /// Nagłówek.
        /// </summary>
        Naglowek,

        /// <summary>
        /// Dokumenty.
        /// </summary>
        Dokumenty
    }

    /// <summary>
    /// Implicit values from 0 in this order, so C6 is 0 and the default. The order is not by size:
    /// reordering changes the number behind each format.
    /// </summary>
    public enum KopertaTypEnum
    {
        /// <summary>
        /// C6
        /// </summary>
        C6,

        /// <summary>
        /// DL
        /// </summary>
        DL,

        /// <summary>
        /// B5
        /// </summary>
        B5,

        /// <summary>
        /// C5
        /// </summary>
        C5
    }

    /// <summary>
    /// Lower-case names. Enum.ToString and Enum.Parse use them exactly as written, and Parse is
    /// case-sensitive unless told otherwise.
    /// </summary>
    public enum TypTrackEventu
    {
        /// <summary>
        /// Value 0, the default severity.
        /// </summary>
        info,
        /// <summary>
        /// Value 1.
        /// </summary>
        warning,
        /// <summary>
        /// Value 2, the highest of the three.
        /// </summary>
        error
    }

    /// <summary>
    /// Implicit values from 0. Przychodu is the default.
    /// </summary>
    public enum TypKsiegowania
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        Przychodu,
        /// <summary>
        /// Value 1.
        /// </summary>
        Remanentu,
        /// <summary>
        /// Value 2.
        /// </summary>
        Koszta
    }

    /// <summary>
    /// Members have implicit values from 0 in declaration order, so UruchomienieProgramu is 0 and
    /// is also the default. Add new events only at the end.
    /// </summary>
    public enum TypZdarzeniaEnum
    {
        /// <summary>
        /// Uruchomiono program.
        /// </summary>
        UruchomienieProgramu,

        /// <summary>
        /// Zakończono pracę programu.
        /// </summary>
        ZakonczenieProgramu,

        /// <summary>
        /// Zalogowano użytkownika.
        /// </summary>
        Zalogowanie,

        /// <summary>
        /// Nowy dokument.
        /// </summary>
        NowyDokument,

        /// <summary>
        /// Wczytano dokument.
        /// </summary>
        WczytanieDokumentu,

        /// <summary>
        /// Wydrukowano dokument.
        /// </summary>
        DrukowanieDokumentu,

        /// <summary>
        /// Implicit value 6, so it comes after DrukowanieDokumentu (5) and before
        /// UsuniecieDokumentu (7). Putting a new event anywhere but the end shifts every later
        /// number, so any event already stored as a number would be read back as a different event.
        /// </summary>
        DodanieKotrahenta,

        /// <summary>
        /// Usunięto dokument.
        /// </summary>
        UsuniecieDokumentu,

        /// <summary>
        /// Wydrukowano etykietę.
        /// </summary>
        WydrukowanieEtykiety,

        /// <summary>
        /// Wykonanie kopii.
        /// </summary>
        KopiaZapasowa,

        /// <summary>
        /// Wysłano wezwanie do zapłaty.
        /// </summary>
        WyslaneWezwanieDoZaplaty,

        /// <summary>
        /// Dokumenty wysłane mailem.
        /// </summary>
        DokumentyWyslaneMailem
    }

    /// <summary>
    /// Provider bazy danych.
    /// </summary>
    public enum DatabaseProvider
    {
        /// <summary>
        /// SQLite.
        /// </summary>
        Sqlite,

        /// <summary>
        /// SQL Server.
        /// </summary>
        SqlServer,

        /// <summary>
        /// MySQL.
        /// </summary>
        MySql
    }

    #endregion
}
