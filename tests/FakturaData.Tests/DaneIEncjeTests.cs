/*
 * Checks, without a database, the files shipped with the library, the texts entities report
 * through IDataErrorInfo, and the categories of e-mail templates. Each test calls the library
 * directly and asserts on the returned table, text or bytes. The reminder-text test moves the
 * process working directory and restores it in finally, because other tests in the same process
 * run after it.
 */
using FakturaData;
using Xunit;

namespace FakturaData.Tests;

/// <summary>Pliki dolaczone do biblioteki oraz komunikaty pol encji.</summary>
public class DaneIEncjeTests
{
    [Fact]
    public void GetDataFromExcel_PierwszyArkuszZNaglowkami()
    {
        // The expected column names come from the first sheet's header row, so that row is not
        // counted: 11 data rows remain, the first holding EXW. A file that does not exist must
        // surface as FileNotFoundException rather than as an empty table.
        var tabela = DaneHelper.GetDataFromExcel(@"XLS\WarunkiDostawy.xls");
        Assert.Equal(new[] { "Reguły Incoterms 2010", "Incoterms – ICC/ECE" }, tabela.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(11, tabela.Rows.Count);
        Assert.Equal("EXW", tabela.Rows[0]["Reguły Incoterms 2010"]);
        Assert.Throws<FileNotFoundException>(() => DaneHelper.GetDataFromExcel(@"XLS\Brak.xls"));
    }

    [Fact]
    public void PobierzDomyslnyTekstWezwania_TrzyTypyZPlikowIPustyDlaInnego()
    {
        var katalog = Environment.CurrentDirectory;
        // The reminder texts are expected relative to the working directory: after the later
        // switch to the temp folder, the same call returns an empty string instead of throwing.
        Environment.CurrentDirectory = AppContext.BaseDirectory;
        try
        {
            Assert.Contains(@"przypominamy", FakturaDBInitializer.PobierzDomyslnyTekstWezwania(TypWezwaniaEnum.Przypomnienie));
            Assert.StartsWith(@"{\rtf1", FakturaDBInitializer.PobierzDomyslnyTekstWezwania(TypWezwaniaEnum.Wezwanie));
            Assert.Contains("Ostatecznie", FakturaDBInitializer.PobierzDomyslnyTekstWezwania(TypWezwaniaEnum.WezwanieOstateczne));
            // A value outside the enum also gives an empty string, not an exception.
            Assert.Equal("", FakturaDBInitializer.PobierzDomyslnyTekstWezwania((TypWezwaniaEnum)99));
            Environment.CurrentDirectory = Path.GetTempPath();
            Assert.Equal("", FakturaDBInitializer.PobierzDomyslnyTekstWezwania(TypWezwaniaEnum.Wezwanie));
        }
        finally
        {
            Environment.CurrentDirectory = katalog;
        }
    }

    [Fact]
    public void GetPhoto_CzytaCalyPlik()
    {
        var plik = Path.GetTempFileName();
        // 70000 bytes spans more than one typical read buffer, so a reader that returned after a
        // single partial read would fail the comparison. Casting i * 7 to byte gives a repeating
        // pattern that is not constant.
        var bajty = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
        File.WriteAllBytes(plik, bajty);
        Assert.Equal(bajty, FakturaDBInitializer.GetPhoto(plik));
        File.Delete(plik);
    }

    [Fact]
    public void IDataErrorInfo_PustePoleWymaganeIPoprawne()
    {
        // A name of a single space counts as missing. Error returns a generic text while a field
        // is invalid and null once all fields are valid. A field without a rule, such as Password,
        // gives null.
        var u = new Uzytkownik { Name = " " };
        Assert.Equal("Proszę podać imię i nazwisko użytkownika.", u["Name"]);
        Assert.Equal("Correct values", u.Error);
        Assert.Null(u["Password"]);
        u.Name = "Jan Nowak";
        Assert.Null(u["Name"]);
        Assert.Null(u.Error);
        // Going through the interface checks that the indexer answers via IDataErrorInfo, so a
        // fresh recipient with no name already reports the message.
        var odbiorca = new OdbiorcaDokumentu() as System.ComponentModel.IDataErrorInfo;
        Assert.Equal("Proszę podać imię (nazwę).", odbiorca?["Name"]);
    }

    [Fact]
    public void SzablonEmail_KategoriaWezwaniaIDokumenty()
    {
        // All four reminder-related template types fall under Wezwania, while interest notes fall
        // under Dokumenty. An empty template reports a missing subject.
        Assert.All(new[] { SzablonEmailTyp.Wezwania, SzablonEmailTyp.WezwaniaPrzypomnienie, SzablonEmailTyp.WezwaniaWezwanie, SzablonEmailTyp.WezwaniaOstateczne },
            t => Assert.Equal("Wezwania", new SzablonEmail { Typ = t }.Kategoria));
        Assert.Equal("Dokumenty", new SzablonEmail { Typ = SzablonEmailTyp.NotyOdsetkowe }.Kategoria);
        Assert.Equal("Proszę podać temat szablonu.", new SzablonEmail()["Temat"]);
    }
}
