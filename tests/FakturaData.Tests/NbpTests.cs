/*
 * Tests DataItem.GetData against the local NbpSerwer instead of the network. The constructor
 * copies the sample files to a fresh temporary folder and adds a current-year table and dir.txt.
 * It then starts the server on a free port and installs it as HttpClient.DefaultProxy. Dispose
 * restores the previous proxy; the server thread is a background thread and keeps running until
 * the process ends.
 */
using System.Net;
using FakturaData;
using NbpKursy;
using Xunit;

namespace FakturaData.Tests;

/// <summary>DataItem.GetData przez zastepstwo serwisu NBP (stubs/NbpKursy) podane jako proxy.</summary>
public class NbpTests : IDisposable
{
    private readonly IWebProxy _poprzednie = HttpClient.DefaultProxy;
    /// <summary>
    /// The two-digit year used in table file names: DateTime.Now.Year % 100, padded with a leading
    /// zero.
    /// </summary>
    private readonly string _rr = (DateTime.Now.Year % 100).ToString("00");

    public NbpTests()
    {
        var katalog = Path.Combine(Path.GetTempPath(), "faktura-nbp", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(katalog);
        foreach (var plik in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "NbpDane")))
            File.Copy(plik, Path.Combine(katalog, Path.GetFileName(plik)));
        // Tabele biezacego roku sa w dir.txt.
        File.Copy(Path.Combine(katalog, "a250z251230.xml"), Path.Combine(katalog, $"a001z{_rr}0102.xml"));
        // dir.txt lists a C table and an A table for 2 January; an average-rate request is
        // expected to pick the A one.
        File.WriteAllText(Path.Combine(katalog, "dir.txt"), $"c001z{_rr}0102\na001z{_rr}0102\n");
        HttpClient.DefaultProxy = new WebProxy($"http://127.0.0.1:{NbpSerwer.Uruchom(katalog)}");
    }

    public void Dispose() => HttpClient.DefaultProxy = _poprzednie;

    [Fact]
    public void GetData_KursSredniBiezacegoRoku_ZwracaWalutyIPlnZTabeliA()
    {
        var kursy = DataItem.GetData(DateTime.Now.Year.ToString(), "01", "02", "kurs średni");

        // Only the currencies in the copied file come back, plus PLN appended last with rate 1.
        // JPY keeps its multiplier 100 in both Waluta and Przelicznik. The title comes from the
        // copied 250/A file, not from the requested date.
        Assert.Equal(new[] { "USD", "JPY", "PLN" }, kursy.Select(k => k.Symbol));
        Assert.Equal(("100 JPY", "2,3310", "100"), (kursy[1].Waluta, kursy[1].KursSredni, kursy[1].Przelicznik));
        Assert.Equal("1", kursy[2].KursSredni);
        Assert.Equal(new[] { "USD", "JPY", "PLN" }, DataItem.Waluty.Select(w => w.Name));
        Assert.Equal("Tabela nr: 250/A/NBP/2025 z dnia: " + new DateTime(2025, 12, 30).ToShortDateString(), DataItem.TytulTabeli);
    }

    [Fact]
    public void GetData_MinionyRok_CzytaDirRokuTabeleCIPustoGdyBrakTabeli()
    {
        // A selling-rate request is served from table C for a past year. Only the sale rate is
        // filled, and the purchase rate stays null. A date with no table gives an empty list, not
        // an exception.
        var kursy = DataItem.GetData("2025", "12", "30", "kurs sprzedaży");
        Assert.Equal(new[] { ("USD", "3,6850"), ("PLN", "1") }, kursy.Select(k => (k.Symbol, k.KursSprzedazy)));
        Assert.Null(kursy[0].KursKupna);

        Assert.Empty(DataItem.GetData("2025", "12", "29", "kurs średni"));
    }
}
