/*
 * Extension methods that give an invoice line's unit and VAT rate name and value. Each prefers the
 * text saved on the line and falls back to the linked JednostkaMiary or StawkaVAT; a null line
 * gives "" or 0.
 */
namespace FakturaData
{
    public static class PozycjaSnapshotExtensions
    {
        public static string JmZFaktury(this PozycjaDokumentu poz)
        {
            if (poz == null) return string.Empty;
            if (!string.IsNullOrEmpty(poz.JM)) return poz.JM;
            return poz.JednostkaMiary?.Name ?? string.Empty;
        }

        public static string StawkaNazwaZFaktury(this PozycjaDokumentu poz)
        {
            if (poz == null) return string.Empty;
            if (!string.IsNullOrEmpty(poz.StawkaVATNazwa)) return poz.StawkaVATNazwa;
            return poz.StawkaVAT?.Name ?? string.Empty;
        }

        public static double StawkaWartoscZFaktury(this PozycjaDokumentu poz)
        {
            if (poz == null) return 0;
            // The saved percentage is used only when StawkaVATNazwa is set. For example, an empty
            // name with StawkaVAT.Wartosc 8 returns 8.
            if (!string.IsNullOrEmpty(poz.StawkaVATNazwa)) return poz.StawkaVATWartosc;
            return poz.StawkaVAT?.Wartosc ?? 0;
        }
    }
}
