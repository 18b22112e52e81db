/*
 * Reads and writes the bank account copy kept on a Dokument. A non-blank KontoNumer marks the
 * split fields as filled; otherwise the readers parse the older combined KontoBankowe text. The
 * writers fill the split fields from a dictionary account, another document or free text, and keep
 * KontoBankowe in step so both forms stay readable. Every method treats a null document as empty
 * or does nothing.
 */
namespace FakturaData
{
    /// <summary>
    /// Snapshot konta bankowego na Dokument. Jeśli rozbite pola są puste,
    /// odczytujemy z legacy <c>KontoBankowe</c>.
    /// </summary>
    public static class KontoSnapshotExtensions
    {
        /// <summary>
        /// A whitespace-only KontoNumer counts as not split, the same test NumerKontaZFaktury makes
        /// inline.
        /// </summary>
        public static bool MaRozbiteKonto(this Dokument dok)
        {
            return dok != null && !string.IsNullOrWhiteSpace(dok.KontoNumer);
        }

        public static string NumerKontaZFaktury(this Dokument dok)
        {
            if (dok == null) return string.Empty;
            // Split numbers are reduced to digits with no length check; legacy text yields a
            // number only when it holds 26 digits, with spaces, dashes and an optional PL prefix
            // ignored.
            if (!string.IsNullOrWhiteSpace(dok.KontoNumer))
                return KontoBankoweFormat.TylkoCyfry(dok.KontoNumer);
            return KontoBankoweFormat.NumerZeStaregoTekstu(dok.KontoBankowe);
        }

        public static string NazwaBankuZFaktury(this Dokument dok)
        {
            if (dok == null) return string.Empty;
            if (dok.MaRozbiteKonto()) return dok.KontoNazwaBanku ?? string.Empty;
            return KontoBankoweFormat.NazwaBankuZeStaregoTekstu(dok.KontoBankowe);
        }

        public static string SwiftZFaktury(this Dokument dok)
        {
            if (dok == null) return string.Empty;
            if (!dok.MaRozbiteKonto()) return string.Empty; // nie zgadujemy z legacy SWIFT-a
            return dok.KontoSwift ?? string.Empty;
        }

        public static string WalutaKontaZFaktury(this Dokument dok)
        {
            if (dok == null) return string.Empty;
            if (!dok.MaRozbiteKonto()) return string.Empty;
            return dok.KontoWaluta ?? string.Empty;
        }

        /// <summary>Jeden reprezentatywny tekst do podglądu/druku "Numer konta / banku".</summary>
        public static string KontoTekstZFaktury(this Dokument dok)
        {
            if (dok == null) return string.Empty;
            // Opisz receives KontoBankowe as its fallback, used only when bank name and formatted
            // number are both empty.
            if (dok.MaRozbiteKonto())
                return KontoBankoweFormat.Opisz(dok.KontoNazwaBanku, dok.KontoNumer, dok.KontoSwift, dok.KontoWaluta, dok.KontoBankowe);
            return dok.KontoBankowe ?? string.Empty;
        }

        public static void UstawKontoZeSlownika(this Dokument dok, KontoBankowe konto)
        {
            if (dok == null) return;
            if (konto == null)
            {
                // A null account clears every snapshot field rather than leaving the previous
                // account in place.
                WyczyscKonto(dok);
                return;
            }

            dok.KontoNazwaBanku = konto.NazwaBanku;
            dok.KontoNumer = konto.NumerKonta;
            dok.KontoSwift = konto.Swift;
            dok.KontoWaluta = konto.Waluta;
            dok.KontoVAT = konto.KontoVAT;
            dok.KontoOpis = konto.Opis;
            dok.KontoBankowe = KontoBankoweFormat.Opisz(konto); // legacy-redundancja dla reportów
        }

        /// <summary>Kaskada faktura→faktura: 1:1 z fakturą-matką.</summary>
        public static void SkopiujKontoZ(this Dokument cel, Dokument zrodlo)
        {
            if (cel == null || zrodlo == null) return;
            cel.KontoBankowe   = zrodlo.KontoBankowe;
            cel.KontoNazwaBanku = zrodlo.KontoNazwaBanku;
            cel.KontoNumer     = zrodlo.KontoNumer;
            cel.KontoSwift     = zrodlo.KontoSwift;
            cel.KontoWaluta    = zrodlo.KontoWaluta;
            cel.KontoVAT       = zrodlo.KontoVAT;
            cel.KontoOpis      = zrodlo.KontoOpis;
        }

        public static void UstawKontoZTekstu(this Dokument dok, string tekstKonta)
        {
            if (dok == null) return;
            // The raw text is stored even when blank, and a blank text then leaves the split
            // fields as they were.
            dok.KontoBankowe = tekstKonta;
            if (string.IsNullOrWhiteSpace(tekstKonta)) return;

            KontoBankoweFormat.RozbijZVb6(tekstKonta, out var nazwa, out var numer, out var swift, out var waluta, out var vat);
            dok.KontoNazwaBanku = nazwa;
            dok.KontoNumer      = numer;
            dok.KontoWaluta     = waluta;
            dok.KontoVAT        = vat;
            // SWIFT is overwritten only when the text held one, and KontoOpis is not touched here;
            // for "PLN: Bank A 12 3456 ... (konto VAT)" the currency becomes PLN and KontoVAT
            // becomes true.
            if (!string.IsNullOrWhiteSpace(swift)) dok.KontoSwift = swift;
        }

        public static void WyczyscKonto(this Dokument dok)
        {
            if (dok == null) return;
            // KontoBankowe becomes an empty string, while the other text fields become null.
            dok.KontoBankowe    = string.Empty;
            dok.KontoNazwaBanku = null;
            dok.KontoNumer      = null;
            dok.KontoSwift      = null;
            dok.KontoWaluta     = null;
            dok.KontoVAT        = false;
            dok.KontoOpis       = null;
        }
    }
}
