/*
 * Unit tests of helpers that need no database: password hashing, bank account parsing and
 * formatting, and the bank, buyer and item values a document keeps. They also cover VAT rate
 * recognition, document type classification and the service code check. Each test builds plain
 * entities in memory and sets their navigation properties by hand.
 */
using FakturaData;
using Xunit;

namespace FakturaData.Tests;

/// <summary>Pomocniki bez bazy: hasla, konta bankowe, snapshoty, stawki VAT, typy dokumentow, kod serwisowy.</summary>
public class PomocniczeTests
{
    [Fact]
    public void PasswordHasher_HashWeryfikujeStaryTekstIOdrzucaZlyHash()
    {
        // The hash has four $-separated parts and differs on each call even for the same password,
        // and verification is case-sensitive. A stored value that is not a hash is compared as
        // plain text. A malformed hash, with non-numeric parts or only three parts, verifies as
        // false instead of throwing.
        var hash = PasswordHasher.Zahashuj("Hasło1");
        Assert.True(PasswordHasher.CzyZahashowane(hash));
        Assert.Equal(4, hash.Split('$').Length);
        Assert.NotEqual(hash, PasswordHasher.Zahashuj("Hasło1"));
        Assert.True(PasswordHasher.Zweryfikuj("Hasło1", hash));
        Assert.False(PasswordHasher.Zweryfikuj("hasło1", hash));
        Assert.True(PasswordHasher.Zweryfikuj("stare", "stare"));
        Assert.False(PasswordHasher.Zweryfikuj("stare", "Stare"));
        Assert.False(PasswordHasher.Zweryfikuj("x", "PBKDF2$abc$###$###"));
        Assert.False(PasswordHasher.Zweryfikuj("x", "PBKDF2$100000$AAAA"));
    }

    [Fact]
    public void KontoBankoweFormat_RozbijaLinieVb6IFormatuje()
    {
        // A line in the older single-text format. The currency comes from the prefix before the
        // colon. The number drops PL and spaces down to 26 digits, SWIFT is upper-cased, and
        // (konto VAT) sets the VAT flag.
        KontoBankoweFormat.RozbijZVb6("EURO: Bank Polski S.A., PL 12 3456 7890 1234 5678 9012 3456, SWIFT: bpkopLPW (konto VAT)",
            out var bank, out var numer, out var swift, out var waluta, out var vat);
        Assert.Equal(("Bank Polski S.A.", "12345678901234567890123456", "BPKOPLPW", "EUR", true), (bank, numer, swift, waluta, vat));

        // With no prefix or labels, the SWIFT code is picked out of the words and the currency
        // stays empty.
        KontoBankoweFormat.RozbijZVb6("Bank Lokalny BREXPLPW 11 2222 3333 4444 5555 6666 7777", out bank, out numer, out swift, out waluta, out vat);
        Assert.Equal(("Bank Lokalny", "11222233334444555566667777", "BREXPLPW", "", false), (bank, numer, swift, waluta, vat));

        // Sformatuj drops PL and dashes and groups a Polish number as 2 digits followed by six
        // groups of 4. A foreign or short number such as DE 1234 is only trimmed. NrbDoKSeF gives
        // an empty string for 1234.
        Assert.Equal("12 3456 7890 1234 5678 9012 3456", KontoBankoweFormat.Sformatuj("PL12-3456-7890-1234-5678-9012-3456"));
        Assert.Equal("DE 1234", KontoBankoweFormat.Sformatuj(" DE 1234 "));
        Assert.Equal("", KontoBankoweFormat.NrbDoKSeF("1234"));
        // Opisz builds the description from its parts, strips spaces from SWIFT and ignores the
        // old text. With no bank and an empty number it falls back to the trimmed old description.
        Assert.Equal("Bank 12 3456 7890 1234 5678 9012 3456, SWIFT: ABCDPLPW (EUR)",
            KontoBankoweFormat.Opisz("Bank", "12345678901234567890123456", "ABCD PLPW", "EUR", "stary"));
        Assert.Equal("stary opis", KontoBankoweFormat.Opisz(null, "", "ABCDPLPW", "EUR", " stary opis "));
        var konto = new KontoBankowe { NazwaBanku = "Bank", NumerKonta = "12345678901234567890123456", Swift = "ABCDPLPW", Waluta = "EUR" };
        // OpiszKrotko leaves out SWIFT and currency.
        Assert.Equal("Bank 12 3456 7890 1234 5678 9012 3456", KontoBankoweFormat.OpiszKrotko(konto));
    }

    [Fact]
    public void KontoSnapshot_ZeSlownikaZTekstuIWyczyszczone()
    {
        var konto = new KontoBankowe { NazwaBanku = "Bank", NumerKonta = "12345678901234567890123456", Swift = "ABCDPLPW", Waluta = "PLN", KontoVAT = true, Opis = "główne" };
        var dok = new Dokument();
        // Copying from the dictionary fills the split fields and sets KontoBankowe to the same
        // text Opisz produces for that account.
        dok.UstawKontoZeSlownika(konto);
        Assert.True(dok.MaRozbiteKonto());
        Assert.Equal(("Bank", "ABCDPLPW", "PLN", true, "główne"), (dok.NazwaBankuZFaktury(), dok.SwiftZFaktury(), dok.WalutaKontaZFaktury(), dok.KontoVAT, dok.KontoOpis));
        Assert.Equal(KontoBankoweFormat.Opisz(konto), dok.KontoBankowe);
        Assert.Equal(dok.KontoBankowe, dok.KontoTekstZFaktury());

        var kopia = new Dokument();
        kopia.SkopiujKontoZ(dok);
        Assert.Equal((dok.KontoBankowe, dok.KontoNumer, dok.KontoOpis), (kopia.KontoBankowe, kopia.KontoNumer, kopia.KontoOpis));

        // Parsing text replaces the bank, number, currency and VAT flag. The earlier SWIFT stays
        // because this text has none.
        dok.UstawKontoZTekstu("USD: Inny Bank 98 7654 3210 9876 5432 1098 7654");
        Assert.Equal(("Inny Bank", "98765432109876543210987654", "USD", false), (dok.KontoNazwaBanku, dok.KontoNumer, dok.KontoWaluta, dok.KontoVAT));
        Assert.Equal("ABCDPLPW", dok.KontoSwift);

        // Null clears the values: the text becomes empty and the number null.
        dok.UstawKontoZeSlownika(null);
        Assert.False(dok.MaRozbiteKonto());
        Assert.Equal(("", null, "", ""), (dok.KontoBankowe, dok.KontoNumer, dok.SwiftZFaktury(), dok.NumerKontaZFaktury()));

        // For a document whose account is not split, the number and bank name are parsed from the
        // nr: text. SwiftZFaktury returns empty even though KontoSwift is set.
        var stary = new Dokument { KontoBankowe = "Bank Stary nr: PL 11 2222 3333 4444 5555 6666 7777", KontoSwift = "XXXXPLPW" };
        Assert.Equal(("11222233334444555566667777", "Bank Stary", "", stary.KontoBankowe),
            (stary.NumerKontaZFaktury(), stary.NazwaBankuZFaktury(), stary.SwiftZFaktury(), stary.KontoTekstZFaktury()));
    }

    [Fact]
    public void SnapshotExtensions_ZapisanaWartoscPrzedRekordemZywym()
    {
        var kon = new Kotrahent { Name = "Żywy", NIP = "111", Symbol = "ZY" };
        // A document with a stored buyer name uses only stored values, even empty ones; it does
        // not fall back to the live contractor for NIP or symbol. A document with no stored name
        // takes all three from the contractor. A null document gives an empty string.
        var zSnapshotem = new Dokument { Kotrahent = kon, NazwaNabywcy = "Zapisany", NIPNabywcy = null };
        var bezSnapshotu = new Dokument { Kotrahent = kon };
        Assert.Equal(("Zapisany", "", ""), (zSnapshotem.NazwaNabywcyZFaktury(), zSnapshotem.NIPNabywcyZFaktury(), zSnapshotem.SymbolNabywcyZFaktury()));
        Assert.Equal(("Żywy", "111", "ZY"), (bezSnapshotu.NazwaNabywcyZFaktury(), bezSnapshotu.NIPNabywcyZFaktury(), bezSnapshotu.SymbolNabywcyZFaktury()));
        Assert.Equal("", ((Dokument)null).NazwaNabywcyZFaktury());

        var jm = new JednostkaMiary { Name = "szt" };
        var vat = new StawkaVAT { Name = "23%", Wartosc = 23 };
        // Item getters prefer the stored unit and rate name over the linked records. The stored
        // rate zw yields 0 even though the linked rate is 23.
        Assert.Equal(("kg", "8%", 0d), (new PozycjaDokumentu { JM = "kg", JednostkaMiary = jm, StawkaVATNazwa = "8%", StawkaVAT = vat }.JmZFaktury(),
            new PozycjaDokumentu { StawkaVATNazwa = "8%", StawkaVAT = vat }.StawkaNazwaZFaktury(), new PozycjaDokumentu { StawkaVATNazwa = "zw", StawkaVAT = vat }.StawkaWartoscZFaktury()));
        var pusta = new PozycjaDokumentu { JednostkaMiary = jm, StawkaVAT = vat };
        Assert.Equal(("szt", "23%", 23d), (pusta.JmZFaktury(), pusta.StawkaNazwaZFaktury(), pusta.StawkaWartoscZFaktury()));

        var towar = new Towar { JednostkaMiary = jm, StawkaVAT = vat, CenaNettoA = 9m };
        // Warehouse items follow the same rule. An explicitly stored net price of 0 is returned,
        // while an item with no stored price takes the product's 9.
        var zapisana = new PozycjaDokumentuMag { Towar = towar, JM = "op", StawkaVATNazwa = "5%", StawkaVATWartosc = 5, CenaNettoA = 0m };
        var zywa = new PozycjaDokumentuMag { Towar = towar };
        Assert.Equal(("op", "5%", 5d, 0m), (zapisana.JmZMagazynu(), zapisana.StawkaNazwaZMagazynu(), zapisana.StawkaWartoscZMagazynu(), zapisana.CenaNettoZMagazynu()));
        Assert.Equal(("szt", "23%", 23d, 9m), (zywa.JmZMagazynu(), zywa.StawkaNazwaZMagazynu(), zywa.StawkaWartoscZMagazynu(), zywa.CenaNettoZMagazynu()));

        Assert.Equal(("Mag", "Żywy"), (new DokumentMag { Kotrahent = kon, NazwaKontrahentaMag = "Mag" }.NazwaKontrahentaZMagazynu(),
            new DokumentMag { Kotrahent = kon }.NazwaKontrahentaZMagazynu()));
    }

    [Fact]
    public void StawkiVatHelper_RozpoznajeOznaczeniaILiczby()
    {
        // Accepts exemption and reverse-charge markers and numbers such as 23%, 8 and 0. Rejects
        // null, empty, plain text, 101, negative numbers, and words that only resemble a marker.
        Assert.All(new[] { "zw.", "NP II", "odwrotne", "23%", "8", "0" }, t => Assert.True(StawkiVatHelper.WygladaNaStawke(t), t));
        Assert.All(new[] { null, "", "abc", "101", "-1", "odwrotnie!" }, t => Assert.False(StawkiVatHelper.WygladaNaStawke(t), t));
        // WartoscProcentowa trims the text, accepts a comma as the decimal separator, and gives 0
        // for markers and unparseable text. NazwaLubFallback normalizes a known marker, uses 23%
        // for unknown text and uses the given fallback for null.
        Assert.Equal((8.5, 0d, 0d), (StawkiVatHelper.WartoscProcentowa(" 8,5% "), StawkiVatHelper.WartoscProcentowa("zw"), StawkiVatHelper.WartoscProcentowa("x")));
        Assert.Equal(("NP", "23%", "5%"), (StawkiVatHelper.NazwaLubFallback(" NP "), StawkiVatHelper.NazwaLubFallback("xyz"), StawkiVatHelper.NazwaLubFallback(null, "5%")));
    }

    [Fact]
    public void DokumentTypy_GrupyBezVatIKolumny()
    {
        // FRR and the internal receipt count as purchases, BP as cash, PW as warehouse, the offer
        // as offers and orders, and the margin invoice as an invoice.
        Assert.Equal(new[] { GrupaDokumentow.Zakupy, GrupaDokumentow.Zakupy, GrupaDokumentow.Kasowe, GrupaDokumentow.Magazynowe, GrupaDokumentow.OfertyZamowienia, GrupaDokumentow.Faktury },
            new[] { TypyDokumentowEnum.FRR, TypyDokumentowEnum.DowodWewnetrzny, TypyDokumentowEnum.BP, TypyDokumentowEnum.PW, TypyDokumentowEnum.Oferta, TypyDokumentowEnum.Fmarza }
                .Select(DokumentTypy.KlasyfikujGrupe));

        // A margin invoice and its correction are without VAT, while a correction of a normal sale
        // is not. The exempt-taxpayer flag makes a sale without VAT.
        Assert.True(DokumentTypy.CzyDokumentBezVat(TypyDokumentowEnum.Fmarza, false, null));
        Assert.True(DokumentTypy.CzyDokumentBezVat(TypyDokumentowEnum.FKorekta, false, TypyDokumentowEnum.Fmarza));
        Assert.False(DokumentTypy.CzyDokumentBezVat(TypyDokumentowEnum.FKorekta, false, TypyDokumentowEnum.FVSprzedaz));
        Assert.True(DokumentTypy.CzyDokumentBezVat(TypyDokumentowEnum.FVSprzedaz, true, null));

        var faktura = new TypDokumentu { TypyDokumentowEnum = TypyDokumentowEnum.FVSprzedaz };
        // The Dokument overload reads the type, the original of a correction and the taxpayer's
        // exemption flag. An override of false wins over that flag. A document with no type is not
        // without VAT, even for an exempt taxpayer.
        var zwolniony = new Dokument { TypDokumentu = faktura, Podatnik = new Podatnik { PodatnikZwolniony = true } };
        Assert.True(DokumentTypy.CzyDokumentBezVat(zwolniony));
        Assert.False(DokumentTypy.CzyDokumentBezVat(zwolniony, podatnikZwolnionyOverride: false));
        var korekta = new Dokument { TypDokumentu = new TypDokumentu { TypyDokumentowEnum = TypyDokumentowEnum.FKorekta },
            OryginalnyDokument = new Dokument { TypDokumentu = new TypDokumentu { TypyDokumentowEnum = TypyDokumentowEnum.Fmarza } } };
        Assert.True(DokumentTypy.CzyDokumentBezVat(korekta));
        Assert.False(DokumentTypy.CzyDokumentBezVat(new Dokument { Podatnik = new Podatnik { PodatnikZwolniony = true } }));

        // RW hides PKWiU, unit and VAT amount but shows the value before discount; a sales invoice
        // does the opposite.
        var pw = DokumentTypy.GetKolumnyPozycjiConfig(TypyDokumentowEnum.RW);
        var fv = DokumentTypy.GetKolumnyPozycjiConfig(TypyDokumentowEnum.FVSprzedaz);
        Assert.Equal((false, false, false, true), (pw.ShowPkwiu, pw.ShowJm, pw.ShowKwotaVat, pw.ShowWartoscPrzedRabatem));
        Assert.Equal((true, true, true, false), (fv.ShowPkwiu, fv.ShowJm, fv.ShowKwotaVat, fv.ShowWartoscPrzedRabatem));
    }

    [Fact]
    public void KodSerwisowy_OdrzucaPustyIZly()
    {
        // Null, empty, whitespace and arbitrary words are all rejected.
        Assert.All(new[] { null, "", "   ", "RESET", "kod-serwisowy" }, k => Assert.False(KodSerwisowy.Zweryfikuj(k)));
    }
}
