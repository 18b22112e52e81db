/*
 * Downloads one day's NBP currency rate table and turns it into rows for display. GetData reads
 * the year's index listing and takes the first entry whose letter and date match. It then loads
 * that XML table and builds one DataItem per position, plus a fixed PLN row at the end. As a side
 * effect it refills the static Waluty list and sets the static TytulTabeli caption, so callers
 * should read those only after GetData returns. Bank and TypKursu supply fixed picklists, and
 * TypKursu's names are the exact strings GetData compares typKursu against.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Net.Http;
using System.Xml;

namespace FakturaData;

public class DataItem
{
    public int     Id          { get; set; }
    public string NazwaWaluty  { get; set; }
    public string Waluta       { get; set; }
    /// <summary>
    /// Rates stay as the text read from the XML. Only the field for the requested rate type is
    /// filled, except on the PLN row, which fills all three.
    /// </summary>
    public string KursSredni   { get; set; }
    public string KursKupna    { get; set; }
    public string KursSprzedazy { get; set; }
    public string Symbol       { get; set; }
    public string Przelicznik  { get; set; }

    /// <summary>
    /// Shared by every caller and replaced at the start of each GetData call. After a call it holds
    /// the codes of that table's positions followed by PLN, or it stays empty when no table was
    /// found.
    /// </summary>
    public static ObservableCollection<WalutaKursu> Waluty;

    /// <summary>
    /// Expects rok as four digits and miesiac and dzien as two-digit, zero-padded strings, because
    /// they are compared character by character with index entries. typKursu should be one of the
    /// three TypKursu names.
    /// </summary>
    public static ObservableCollection<DataItem> GetData(string rok, string miesiac, string dzien, string typKursu)
    {
        Waluty = new ObservableCollection<WalutaKursu>();
        ObservableCollection<DataItem> items = new ObservableCollection<DataItem>();

        string plikTabeli = "";
        string adresIndeksu = "http://www.nbp.pl/kursy/xml/dir.txt";

        // Only the current year's index has no year in its name; any other year uses an index file
        // name built from rok.
        if (rok != DateTime.Now.Year.ToString())
        {
            adresIndeksu = "http://www.nbp.pl/kursy/xml/dir" + rok + ".txt";
        }

        using (HttpClient httpClient = new HttpClient())
        using (StringReader reader = new StringReader(httpClient.GetStringAsync(adresIndeksu).GetAwaiter().GetResult()))
        {
            string line;
            string szukana = "a";
            // Buy and sell rates search for entries starting with 'c'. Every other rate type,
            // including an unrecognised one, searches for 'a'.
            if (typKursu == "kurs sprzedaży" || typKursu == "kurs kupna") szukana = "c";

            while ((line = reader.ReadLine()) != null)
            {
                // Example: for rok 2024, miesiac 01 and dzien 05, the entry must start with the
                // searched letter and carry 24, 01 and 05 at positions 5, 7 and 9. So
                // 'a003z240105' matches, and the first match ends the search.
                if (line.Substring(0, 1) == szukana && line.Substring(5, 2) == rok.Substring(2, 2) && line.Substring(7, 2) == miesiac && line.Substring(9, 2) == dzien)
                {
                    plikTabeli = line;
                    break;
                }
            }

            // With no matching entry nothing else runs: items comes back empty, Waluty stays
            // empty, and TytulTabeli keeps its previous value.
            if (plikTabeli != "")
            {
                XmlDocument doc = new XmlDocument();
                // DTD processing is prohibited, so a response containing a DOCTYPE makes loading
                // throw instead of being parsed.
                using (XmlReader xmlReader = XmlReader.Create("http://www.nbp.pl/kursy/xml/" + plikTabeli + ".xml", new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
                {
                    doc.Load(xmlReader);
                }

                XmlNode numer = doc.SelectSingleNode("/tabela_kursow/numer_tabeli");
                XmlNode data  = doc.SelectSingleNode("/tabela_kursow/data_publikacji");

                String tabela_nr = numer.InnerText;
                // DateTime.Parse and ToShortDateString both use the current culture, so the
                // caption's date format follows the machine's settings.
                DateTime dataTabeli = DateTime.Parse(data.InnerText);
                TytulTabeli = "Tabela nr: " + tabela_nr + " z dnia: " + dataTabeli.ToShortDateString();

                foreach (XmlNode node in doc.SelectNodes("/tabela_kursow/pozycja"))
                {
                    string nazwa_waluty = node.SelectSingleNode("nazwa_waluty").InnerText;
                    string przelicznik  = node.SelectSingleNode("przelicznik").InnerText;
                    string kod_waluty   = node.SelectSingleNode("kod_waluty").InnerText;

                    // Every position's code is collected whatever typKursu is, so Waluty fills
                    // even when no rate row is added.
                    Waluty.Add(new WalutaKursu() { Name = kod_waluty });

                    if (typKursu == "kurs średni")
                    {
                        string kurs_sredni = node.SelectSingleNode("kurs_sredni").InnerText;
                        // Waluta joins multiplier and code; for example, przelicznik 100 and
                        // kod_waluty JPY give '100 JPY'.
                        items.Add(new DataItem() { NazwaWaluty = nazwa_waluty, Waluta = przelicznik + " " + kod_waluty, Symbol = kod_waluty, KursSredni = kurs_sredni, Przelicznik = przelicznik });
                    }
                    else if (typKursu == "kurs sprzedaży")
                    {
                        string kurs_sprzedazy = node.SelectSingleNode("kurs_sprzedazy").InnerText;
                        items.Add(new DataItem() { NazwaWaluty = nazwa_waluty, Waluta = przelicznik + " " + kod_waluty, Symbol = kod_waluty, KursSprzedazy = kurs_sprzedazy, Przelicznik = przelicznik });
                    }
                    else if (typKursu == "kurs kupna")
                    {
                        string kurs_kupna = node.SelectSingleNode("kurs_kupna").InnerText;
                        items.Add(new DataItem() { NazwaWaluty = nazwa_waluty, Waluta = przelicznik + " " + kod_waluty, Symbol = kod_waluty, KursKupna = kurs_kupna, Przelicznik = przelicznik });
                    }
                }
                // The PLN row, with every rate and the multiplier set to 1, is appended after the
                // table's positions whenever a table was loaded.
                items.Add(new DataItem() { NazwaWaluty = "polska", Waluta = "1" + " " + "PLN" + " ", Symbol = "PLN", KursKupna = "1", KursSredni = "1", KursSprzedazy = "1", Przelicznik = "1" });
                Waluty.Add(new WalutaKursu() { Name = "PLN" });
            }
        }
        return items;
    }

    public DataItem() { }

    public DataItem(int id, string nazwa, string waluta, string kurs_sredni, string kurs_kupno, string kurs_sprzedaz, string symbol, string przelicznik)
    {
        Id           = id;
        NazwaWaluty  = nazwa;
        Waluta       = waluta;
        KursSredni   = kurs_sredni;
        KursKupna    = kurs_kupno;
        KursSprzedazy = kurs_sprzedaz;
        Symbol       = symbol;
        Przelicznik  = przelicznik;
    }

    public static String TytulTabeli = "";
}

public class Bank
{
    public string Name { get; set; }

    /// <summary>
    /// Builds a new list on each call, so one caller's changes do not reach another.
    /// </summary>
    public static ObservableCollection<Bank> GetBanki()
    {
        return new ObservableCollection<Bank>
        {
            new Bank { Name = "NBP" },
            new Bank { Name = "EBC" }
        };
    }
}

public class TypKursu
{
    public string Name { get; set; }

    /// <summary>
    /// These names must stay identical to the literals GetData tests; a different spelling would
    /// leave GetData adding only the PLN row.
    /// </summary>
    public static ObservableCollection<TypKursu> GetTypyKursow()
    {
        return new ObservableCollection<TypKursu>
        {
            new TypKursu { Name = "kurs średni" },
            new TypKursu { Name = "kurs kupna" },
            new TypKursu { Name = "kurs sprzedaży" }
        };
    }
}

public class WalutaKursu
{
    public string Name { get; set; }
}
