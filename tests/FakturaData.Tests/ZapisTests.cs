/*
 * Checks the rules FakturaDBContext applies during SaveChanges: buyer data copied from the
 * contractor, VAT method and author set only on new documents, unit and VAT names copied onto
 * positions, one-time password hashing with user type taken from the profile, and validation that
 * rejects the whole save. ZrodloMetodyVat and AktualnyUzytkownikProvider are static delegates, so
 * the test that sets them clears them in finally to keep other tests unaffected.
 */
using FakturaData;
using Xunit;

namespace FakturaData.Tests;

/// <summary>Reguly FakturaDBContext.SaveChanges/SaveChangesAsync na zmigrowanej bazie z seedem.</summary>
public class ZapisTests
{
    [Fact]
    public void SaveChanges_Dokument_SnapshotNabywcyMetodaVatIAutorTylkoNaNowych()
    {
        using var ctx = Pomoc.NowaBaza();
        var typ = ctx.TypyDokumentow.First().TypDokumentuID;
        var k = new Kotrahent { Name = "Alfa", NIP = "5250001009", City = "Kraków" };
        ctx.Kotrahenci.Add(k);
        ctx.SaveChanges();
        try
        {
            FakturaDBContext.ZrodloMetodyVat = () => false;
            FakturaDBContext.AktualnyUzytkownikProvider = () => 7;
            var pusty = new Dokument { TypDokumentuID = typ, KotrahentID = k.KotrahentID };
            var wlasny = new Dokument { TypDokumentuID = typ, KotrahentID = k.KotrahentID, NazwaNabywcy = "Własna", UzytkownikID = 3 };
            ctx.Dokumenty.AddRange(pusty, wlasny);
            ctx.SaveChanges();
            // A document without its own buyer name gets the contractor's name, NIP and city.
            Assert.Equal(("Alfa", "5250001009", "Kraków"), (pusty.NazwaNabywcy, pusty.NIPNabywcy, pusty.MiejscowoscNabywcy));
            // A document that already has NazwaNabywcy gets none of the contractor's fields, so
            // its NIP stays null.
            Assert.Equal(("Własna", null), (wlasny.NazwaNabywcy, wlasny.NIPNabywcy));
            Assert.False(pusty.VatSumaCzastkowych);
            // The provider's 7 fills only an unset author. The explicit 3 is kept.
            Assert.Equal((7, 3), (pusty.UzytkownikID.Value, wlasny.UzytkownikID.Value));

            FakturaDBContext.ZrodloMetodyVat = () => true;
            pusty.UzytkownikID = null;
            pusty.Uwagi = "zmiana";
            ctx.SaveChanges();
            // The source now returns true, but a modified document keeps false, so the VAT method
            // is read only when a document is added.
            Assert.False(pusty.VatSumaCzastkowych);
            // A cleared author is not filled again on update.
            Assert.Null(pusty.UzytkownikID);
        }
        finally
        {
            FakturaDBContext.ZrodloMetodyVat = null;
            FakturaDBContext.AktualnyUzytkownikProvider = null;
        }
    }

    [Fact]
    public async Task SaveChangesAsync_Pozycje_JmIVatZeSlownikaZawszeAMagazynoweTylkoPrzyPustejJm()
    {
        using var ctx = Pomoc.NowaBaza();
        var jm = ctx.JednostkiMiary.OrderBy(j => j.JednostkaMiaryID).Take(2).ToList();
        var vat = ctx.StawkiVAT.OrderBy(s => s.StawkaVATID).First();
        var k = new Kotrahent { Name = "Magazynowy" };
        var towar = new Towar { Name = "Śruba", JednostkaMiaryID = jm[0].JednostkaMiaryID, StawkaVATID = vat.StawkaVATID, CenaNettoA = 12.5m };
        ctx.AddRange(k, towar);
        await ctx.SaveChangesAsync();

        // The preset "stara" is expected to be overwritten by the unit's dictionary name.
        var poz = new PozycjaDokumentu { TowarID = towar.TowarID, JednostkaMiaryID = jm[0].JednostkaMiaryID, StawkaVATID = vat.StawkaVATID, JM = "stara" };
        var dokMag = new DokumentMag { TypDokumentuID = ctx.TypyDokumentow.First().TypDokumentuID, KotrahentID = k.KotrahentID };
        var pm = new PozycjaDokumentuMag { DokumentMag = dokMag, TowarID = towar.TowarID };
        var pmZJm = new PozycjaDokumentuMag { DokumentMag = dokMag, TowarID = towar.TowarID, JM = "kg" };
        ctx.AddRange(poz, dokMag, pm, pmZJm);
        await ctx.SaveChangesAsync();

        Assert.Equal((jm[0].Name, vat.Name, vat.Wartosc), (poz.JM, poz.StawkaVATNazwa, poz.StawkaVATWartosc));
        // A warehouse position with an empty JM gets the unit name, VAT name and net price A from
        // its product.
        Assert.Equal((jm[0].Name, vat.Name, 12.5m), (pm.JM, pm.StawkaVATNazwa, pm.CenaNettoA));
        // Once JM is given, nothing else is copied, so the VAT name stays null and the price stays
        // 0.
        Assert.Equal(("kg", null, 0m), (pmZJm.JM, pmZJm.StawkaVATNazwa, pmZJm.CenaNettoA));
        Assert.Equal("Magazynowy", dokMag.NazwaKontrahentaMag);

        poz.JednostkaMiaryID = jm[1].JednostkaMiaryID;
        // Changing the unit on an existing position copies the new name again, so the unit rule
        // also runs on updates.
        await ctx.SaveChangesAsync();
        Assert.Equal(jm[1].Name, poz.JM);
    }

    [Fact]
    public void SaveChanges_Uzytkownik_HasloHashowaneRazATypZaProfilem()
    {
        using var ctx = Pomoc.NowaBaza();
        var admin = ctx.Profile.Single(p => p.Name == "Administrator");
        var pracownik = ctx.Profile.Single(p => p.Name == "Pracownik");
        var u = new Uzytkownik { Name = "Jan Nowak", Password = "tajne", ProfilID = admin.ProfilID };
        ctx.Uzytkownicy.Add(u);
        ctx.SaveChanges();

        // The stored password is replaced by a hash that verifies against the plain text.
        Assert.True(PasswordHasher.Zweryfikuj("tajne", u.Password));
        Assert.Equal(TypUzytkownikaEnum.Administrator, ctx.TypyUzytkownikow.Find(u.TypUzytkownikaID).TypUzytkownikaEnum);
        var hash = u.Password;

        u.ProfilID = pracownik.ProfilID;
        // With the loaded navigation cleared, only ProfilID points to the new profile.
        u.Profil = null;
        ctx.SaveChanges();
        // Saving again does not rehash an already hashed password.
        Assert.Equal(hash, u.Password);
        Assert.Equal(TypUzytkownikaEnum.Ograniczone, ctx.TypyUzytkownikow.Find(u.TypUzytkownikaID).TypUzytkownikaEnum);
    }

    [Fact]
    public void SaveChanges_NaruszenieDataAnnotations_RzucaFakturaValidationExceptionINicNieZapisuje()
    {
        using var ctx = Pomoc.NowaBaza();
        var kraje = ctx.Kraje.Count();
        ctx.Kraje.Add(new Kraj { Name = "Nowy", SymbolISO = "QQ" });
        // The Kraj is valid. The 251-character number breaks a length annotation.
        ctx.KSeFInvoices.Add(new KSeFInvoice { KSeFNumber = new string('1', 251) });

        var ex = Assert.Throws<FakturaValidationException>(() => ctx.SaveChanges());

        // Only the invalid entity is reported, with one error naming its property.
        var (encja, bledy) = Assert.Single(ex.EntityErrors);
        Assert.IsType<KSeFInvoice>(encja);
        Assert.Contains(nameof(KSeFInvoice.KSeFNumber), Assert.Single(bledy).MemberNames);
        Assert.Contains("KSeFInvoice", ex.Message);
        // A fresh context reads the database itself. The valid Kraj was not saved either, so
        // nothing from the rejected call is stored.
        using var nowy = FakturaDBContext.CreateNoProxies();
        Assert.Equal((kraje, 0), (nowy.Kraje.Count(), nowy.KSeFInvoices.Count()));
    }
}
