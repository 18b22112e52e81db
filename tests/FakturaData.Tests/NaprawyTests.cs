/*
 * Covers the startup repairs FakturaDBContext.Ensure* and FakturaDBInitializer.UzupelnijKraje,
 * each on its own copy of the seeded SQLite database from Pomoc.NowaBaza. Each test damages or
 * extends data, runs the repairs, and reads the outcome through a fresh CreateNoProxies context,
 * so only what reached the database counts. Naprawy lists the eight repairs in the order the
 * idempotence test applies them. Liczby snapshots row counts of the tables they touch, so a second
 * pass can be compared with the first.
 */
using FakturaData;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace FakturaData.Tests;

/// <summary>Publiczne naprawy startowe FakturaDBContext.Ensure* na bazie z seedem.</summary>
public class NaprawyTests
{
    /// <summary>
    /// The idempotence test applies these twice, in this order.
    /// </summary>
    private static readonly Action<FakturaDBContext>[] Naprawy =
    {
        FakturaDBContext.EnsureSposobyRozliczenia, FakturaDBContext.EnsurePaymentTypes, FakturaDBContext.EnsureProfileUprawnien,
        FakturaDBContext.EnsureRodzajPodatnikaNazwy, FakturaDBContext.EnsureSzablonyEmailDomyslne, FakturaDBContext.EnsureSlownikiNazwyParytet,
        FakturaDBContext.EnsureDocumentTypes, FakturaDBContext.EnsureKotrahentDataIntegrity
    };

    /// <summary>
    /// The counts come in a fixed order, so two snapshots compare element by element with
    /// Assert.Equal.
    /// </summary>
    private static int[] Liczby(FakturaDBContext c) => new[]
    {
        c.SposobyRozliczenia.Count(), c.FormyPlatnosci.Count(), c.Profile.Count(), c.ProfileModuly.Count(), c.ProfilGrupyDokumentow.Count(),
        c.SzablonyEmail.Count(), c.LokalizowaneStringi.Count(), c.TypyDokumentow.Count(), c.Numeracje.Count(), c.Kotrahenci.Count()
    };

    [Fact]
    public void Ensure_DrugiRazNicNieDodaje()
    {
        using var ctx = Pomoc.NowaBaza();
        // The first pass may add to the seed: a settlement procedure, a payment form, templates
        // covering 10 distinct types, and a numbering for the commercial invoice. The second pass
        // must add nothing.
        foreach (var n in Naprawy) n(ctx);
        Assert.Contains(ctx.SposobyRozliczenia, s => s.Name == "Procedura IED");
        Assert.Contains(ctx.FormyPlatnosci, f => f.Name == "Płatność online PayU");
        Assert.Equal(10, ctx.SzablonyEmail.Select(s => s.Typ).Distinct().Count());
        var ci = ctx.TypyDokumentow.Single(t => t.TypyDokumentowEnum == TypyDokumentowEnum.CommercialInvoice);
        // Exactly one numbering must exist for the commercial invoice type; a repair that added
        // another on each run would already fail here.
        Assert.Single(ctx.Numeracje, n => n.TypDokumentuID == ci.TypDokumentuID);
        var po = Liczby(ctx);

        foreach (var n in Naprawy) n(ctx);
        Assert.Equal(po, Liczby(ctx));
    }

    [Fact]
    public void Ensure_PoprawiaStareNazwyISzablonWezwania()
    {
        using var ctx = Pomoc.NowaBaza();
        // Each change plants a misspelled or outdated name, or a wrong category for FRR, that the
        // repairs are expected to correct.
        ctx.RodzajePodatnika.First(r => r.Name == "Osoba fizyczna").Name = "Ososba fizyczna";
        ctx.TypyWezwania.Single(t => t.TypWezwaniaEnum == TypWezwaniaEnum.WezwanieOstateczne).Name = "Ostateczne Wezwanie";
        ctx.RodzajePrzelewow.Single(r => r.RodzajPrzelewuEnum == RodzajPrzelewuEnum.Zwykly).Name = "Bank/Poczta";
        var frr = ctx.TypyDokumentow.Single(t => t.TypyDokumentowEnum == TypyDokumentowEnum.FRR);
        frr.Name = "Faktura VAT RR";
        frr.KategoriaDokumentowID = ctx.KategorieDokumentow.Single(k => k.KategorieDokumentowEnum == KategorieDokumentowEnum.DokumentySprzedazowe).KategoriaDokumentowID;
        // A Wezwania template whose subject matches this text is expected to be replaced, while
        // one with an edited subject is kept. Afterwards only Nasz temat may remain under
        // Wezwania, plus exactly one WezwaniaWezwanie template.
        const string temat = "Wezwanie do zapłaty — $NAZWA_DOK nr $NUMER_FAKTURY";
        ctx.SzablonyEmail.AddRange(new SzablonEmail { Typ = SzablonEmailTyp.Wezwania, Temat = temat, Tresc = "stary" },
            new SzablonEmail { Typ = SzablonEmailTyp.Wezwania, Temat = "Nasz temat", Tresc = "zmieniony" });
        ctx.SaveChanges();

        FakturaDBContext.EnsureRodzajPodatnikaNazwy(ctx);
        FakturaDBContext.EnsureSlownikiNazwyParytet(ctx);
        FakturaDBContext.EnsureSzablonyEmailDomyslne(ctx);

        using var nowy = FakturaDBContext.CreateNoProxies();
        // Both taxpayer kinds end up correctly spelled, and no third row appears.
        Assert.Equal(new[] { "Nie osoba fizyczna", "Osoba fizyczna" }, nowy.RodzajePodatnika.Select(r => r.Name).OrderBy(n => n));
        Assert.Equal("Ostateczne wezwanie do zapłaty", nowy.TypyWezwania.Single(t => t.TypWezwaniaEnum == TypWezwaniaEnum.WezwanieOstateczne).Name);
        Assert.Equal("Zwykły przelew", nowy.RodzajePrzelewow.Single(r => r.RodzajPrzelewuEnum == RodzajPrzelewuEnum.Zwykly).Name);
        var frrPo = nowy.TypyDokumentow.Include(t => t.KategoriaDokumentow).Single(t => t.TypyDokumentowEnum == TypyDokumentowEnum.FRR);
        // FRR gets its proper name back and moves from sales to purchase documents.
        Assert.Equal(("Faktura RR", KategorieDokumentowEnum.DokumentyZakupowe), (frrPo.Name, frrPo.KategoriaDokumentow.KategorieDokumentowEnum));
        Assert.Contains(nowy.LokalizowaneStringi, s => s.Identyfikator == "Wartość przed rabatem");
        Assert.Equal(new[] { "Nasz temat" }, nowy.SzablonyEmail.Where(s => s.Typ == SzablonEmailTyp.Wezwania).Select(s => s.Temat));
        Assert.Single(nowy.SzablonyEmail, s => s.Typ == SzablonEmailTyp.WezwaniaWezwanie);
    }

    [Fact]
    public void EnsureKotrahentDataIntegrity_NaprawiaTekstIUsuwaDuplikatBezDokumentow()
    {
        using var ctx = Pomoc.NowaBaza();
        // Encoding the text as UTF-8 and decoding the bytes as Windows-1252 produces the garbled
        // form that the repair must turn back into the proper Polish text.
        var cp1252 = System.Text.Encoding.GetEncoding(1252);
        var zepsuty = cp1252.GetString(System.Text.Encoding.UTF8.GetBytes("Zakład Łódź"));
        // Five contractors share a name and address that differ only in case, trailing spaces or
        // an HTML-escaped ampersand. Only the duplicate with no document, warehouse document or
        // correction note may be removed; the three referenced ones survive. The first keeps its
        // row, with its name unescaped and its city decoded.
        var pierwszy = new Kotrahent { Name = "Kowalski &amp; Syn", Adress = "Długa 1", City = zepsuty };
        var duplikat = new Kotrahent { Name = "KOWALSKI & SYN ", Adress = "długa 1" };
        var zDokumentem = new Kotrahent { Name = "Kowalski & Syn", Adress = "Długa 1" };
        var zMagazynowym = new Kotrahent { Name = "Kowalski & Syn", Adress = "Długa 1" };
        var zNota = new Kotrahent { Name = "Kowalski & Syn", Adress = "Długa 1" };
        ctx.Kotrahenci.AddRange(pierwszy, duplikat, zDokumentem, zMagazynowym, zNota);
        ctx.SaveChanges();
        var typ = ctx.TypyDokumentow.First().TypDokumentuID;
        ctx.Dokumenty.Add(new Dokument { TypDokumentuID = typ, KotrahentID = zDokumentem.KotrahentID, NazwaNabywcy = "x" });
        ctx.DokumentyMag.Add(new DokumentMag { TypDokumentuID = typ, KotrahentID = zMagazynowym.KotrahentID });
        ctx.NotyKorygujace.Add(new NotaKorygujaca { NumerNoty = "1", OdbiorcaNotyKotrahent = zNota });
        ctx.SaveChanges();

        FakturaDBContext.EnsureKotrahentDataIntegrity(ctx);

        using var nowy = FakturaDBContext.CreateNoProxies();
        Assert.Null(nowy.Kotrahenci.Find(duplikat.KotrahentID));
        Assert.All(new[] { zDokumentem, zMagazynowym, zNota }, k => Assert.NotNull(nowy.Kotrahenci.Find(k.KotrahentID)));
        var naprawiony = nowy.Kotrahenci.Find(pierwszy.KotrahentID);
        Assert.Equal(("Kowalski & Syn", "Zakład Łódź"), (naprawiony.Name, naprawiony.City));
    }

    [Fact]
    public void UzupelnijKraje_NaIstniejacejBazieDodajeBrakujaceIPoprawiaFlageUE()
    {
        using var ctx = Pomoc.NowaBaza();
        // One country is deleted, and another loses its ISO code and EU flag. UzupelnijKraje must
        // undo both. Running it twice checks that the count is restored without duplicates.
        var liczba = ctx.Kraje.Count();
        ctx.Kraje.Remove(ctx.Kraje.Single(k => k.Name == "Norwegia"));
        var niemcy = ctx.Kraje.Single(k => k.Name == "Niemcy");
        niemcy.CzyUE = false;
        niemcy.SymbolISO = null;
        ctx.SaveChanges();

        FakturaDBInitializer.UzupelnijKraje(ctx);
        FakturaDBInitializer.UzupelnijKraje(ctx);

        using var nowy = FakturaDBContext.CreateNoProxies();
        Assert.Equal(liczba, nowy.Kraje.Count());
        Assert.Contains(nowy.Kraje, k => k.Name == "Niemcy" && k.SymbolISO == "DE" && k.CzyUE);
        Assert.Contains(nowy.Kraje, k => k.Name == "Norwegia" && k.SymbolISO == "NO" && !k.CzyUE);
    }
}
