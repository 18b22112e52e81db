/*
 * Extension methods that give a warehouse document line's unit, VAT rate name, rate value and net
 * price. Each prefers the value saved on the line over the linked Towar's current data, and a null
 * line yields "" or 0.
 */
namespace FakturaData
{
    public static class PozycjaMagSnapshotExtensions
    {
        public static string JmZMagazynu(this PozycjaDokumentuMag poz)
        {
            if (poz == null) return string.Empty;
            if (!string.IsNullOrEmpty(poz.JM)) return poz.JM;
            return poz.Towar?.JednostkaMiary?.Name ?? string.Empty;
        }

        public static string StawkaNazwaZMagazynu(this PozycjaDokumentuMag poz)
        {
            if (poz == null) return string.Empty;
            if (!string.IsNullOrEmpty(poz.StawkaVATNazwa)) return poz.StawkaVATNazwa;
            return poz.Towar?.StawkaVAT?.Name ?? string.Empty;
        }

        public static double StawkaWartoscZMagazynu(this PozycjaDokumentuMag poz)
        {
            if (poz == null) return 0;
            // The rate value here and the price below use the line's saved copy only when
            // StawkaVATNazwa is non-empty. Otherwise Towar is read, even if the line itself holds
            // a non-zero value; with no Towar the result is 0.
            if (!string.IsNullOrEmpty(poz.StawkaVATNazwa)) return poz.StawkaVATWartosc;
            return poz.Towar?.StawkaVAT?.Wartosc ?? 0;
        }

        public static decimal CenaNettoZMagazynu(this PozycjaDokumentuMag poz)
        {
            if (poz == null) return 0;
            if (!string.IsNullOrEmpty(poz.StawkaVATNazwa)) return poz.CenaNettoA;
            return poz.Towar?.CenaNettoA ?? 0;
        }
    }
}
