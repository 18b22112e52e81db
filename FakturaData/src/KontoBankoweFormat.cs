using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace FakturaData
{
    /// <summary>
    /// Formatowanie numeru konta: w słowniku (KontoBankowe) i na fakturze (pola Dokument.Konto*)
    /// trzymamy wyłącznie 26 cyfr NRB — bez spacji i PL. Spacje tylko przy wyświetlaniu.
    /// </summary>
    public static class KontoBankoweFormat
    {
        /// <summary>
        /// Drops every non-digit, including a "PL" prefix, spaces and dashes. Null gives an empty
        /// string.
        /// </summary>
        public static string TylkoCyfry(string numer)
        {
            if (string.IsNullOrWhiteSpace(numer)) return string.Empty;
            return new string(numer.Where(char.IsDigit).ToArray());
        }

        /// <summary>NRB do XML-a KSeF: 26 cyfr, inaczej puste.</summary>
        public static string NrbDoKSeF(string numer)
        {
            // Anything other than exactly 26 digits gives an empty string, never a partial number.
            string d = TylkoCyfry(numer);
            return d.Length == 26 ? d : string.Empty;
        }

        /// <summary>Numer rachunku w formacie bankowym: 2 cyfry, potem grupy po 4 cyfry.</summary>
        public static string Sformatuj(string numer)
        {
            string d = TylkoCyfry(numer);
            // A value that is not a full NRB is returned trimmed but otherwise unchanged, so
            // foreign numbers are not regrouped.
            if (d.Length != 26) return (numer ?? string.Empty).Trim();

            // For 26 digits: "12" plus six groups of 4, e.g. "12 3456 7890 1234 5678 9012 3456".
            var sb = new StringBuilder(d.Substring(0, 2));
            for (int i = 2; i < 26; i += 4)
                sb.Append(' ').Append(d.Substring(i, 4));
            return sb.ToString();
        }

        /// <summary>Jednolity opis konta do druku / podglądu faktury ze słownika.</summary>
        public static string Opisz(string nazwaBanku, string numerKonta, string swift, string waluta, string legacy)
        {
            string bank = (nazwaBanku ?? "").Trim();
            string nrb = Sformatuj(numerKonta);
            // Falls back to the legacy text only when there is neither a bank name nor a number.
            // SWIFT or currency alone never win.
            if (nrb.Length == 0 && bank.Length == 0)
                return (legacy ?? "").Trim();

            var sb = new StringBuilder();
            if (bank.Length > 0) sb.Append(bank);
            if (nrb.Length > 0)
            {
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(nrb);
            }

            // SWIFT and currency are appended only after the bank and number part, e.g. "Bank 12
            // 3456 …, SWIFT: ABCDPLPW (EUR)".
            string sw = (swift ?? "").Replace(" ", "");
            if (sw.Length > 0)
                sb.Append(", SWIFT: ").Append(sw);

            string wal = (waluta ?? "").Trim();
            if (wal.Length > 0)
                sb.Append(" (").Append(wal).Append(')');

            return sb.ToString();
        }

        public static string Opisz(KontoBankowe konto)
        {
            if (konto == null) return string.Empty;
            return Opisz(konto.NazwaBanku, konto.NumerKonta, konto.Swift, konto.Waluta, konto.NazwaiNumerKonta);
        }

        /// <summary>Krótki opis konta ze słownika — bez SWIFT i waluty.</summary>
        public static string OpiszKrotko(KontoBankowe konto)
        {
            if (konto == null) return string.Empty;
            // Passing null SWIFT and currency makes Opisz skip both suffixes.
            return Opisz(konto.NazwaBanku, konto.NumerKonta, null, null, konto.NazwaiNumerKonta);
        }

        /// <summary>
        /// Rozbija jednowierszowy opis konta z VB6, np. "PLN: NAZWA BANKU, NRB ..., SWIFT: ... (konto VAT)",
        /// na nazwę banku, numer, SWIFT, walutę i znacznik konta VAT.
        /// </summary>
        public static void RozbijZVb6(string linia, out string nazwaBanku, out string numerKonta,
            out string swift, out string waluta, out bool kontoVAT)
        {
            // Every output is set up front so all early returns leave defined, empty values.
            nazwaBanku = string.Empty;
            numerKonta = string.Empty;
            swift = string.Empty;
            waluta = string.Empty;
            kontoVAT = false;

            if (string.IsNullOrWhiteSpace(linia)) return;

            string rest = linia.Trim();

            // 1. (konto VAT) — wycinamy, żeby nie psuło parsowania NRB.
            var mVat = Regex.Match(rest, @"\(\s*konto\s+VAT\s*\)", RegexOptions.IgnoreCase);
            // The marker is cut out before the number search, so digits near it are not merged
            // into the NRB.
            if (mVat.Success)
            {
                kontoVAT = true;
                rest = rest.Remove(mVat.Index, mVat.Length);
            }

            // 2. Waluta na początku: "PLN:", "EURO :" itd.
            var mWal = Regex.Match(rest, @"^\s*(PLN|EURO|EUR|USD|GBP|CHF|CZK|DKK|NOK|SEK)\s*:?\s+", RegexOptions.IgnoreCase);
            // The currency must start the line and be followed by whitespace. "EURO" is normalised
            // to "EUR".
            if (mWal.Success)
            {
                waluta = mWal.Groups[1].Value.ToUpperInvariant();
                if (waluta == "EURO") waluta = "EUR";
                rest = rest.Substring(mWal.Length);
            }

            // 3. SWIFT — wyraźny label ma pierwszeństwo, inaczej bezlabelowy 8/11-znakowy token BIC.
            var mSw = Regex.Match(rest, @"SWIFT\s*:?\s*([A-Za-z0-9]{8,11})", RegexOptions.IgnoreCase);
            // A labelled SWIFT is removed from the text so its characters cannot later be read as
            // part of the bank name.
            if (mSw.Success)
            {
                swift = mSw.Groups[1].Value.ToUpperInvariant();
                rest = rest.Remove(mSw.Index, mSw.Length);
            }
            else
            {
                // Without a label, only an uppercase 8- or 11-character token that stands alone is
                // taken as a BIC. Lowercase words are never taken.
                var mBic = Regex.Match(rest, @"(?<![A-Za-z0-9])([A-Z]{4}[A-Z]{2}[A-Z0-9]{2}(?:[A-Z0-9]{3})?)(?![A-Za-z0-9])");
                if (mBic.Success)
                {
                    swift = mBic.Groups[1].Value;
                    rest = rest.Remove(mBic.Index, mBic.Length);
                }
            }

            // 4. Numer konta — preferujemy ciąg 26-cyfrowy (PL NRB).
            //    Zbieramy wszystkie ciągi cyfr (z ewentualnym prefixem PL i spacjami/myślnikami) i wybieramy najdłuższy ≥10.
            numerKonta = string.Empty;
            // Digit runs may contain spaces and dashes and may start with PL. Each match is
            // reduced to plain digits.
            foreach (Match m in Regex.Matches(rest, @"(?:PL)?\d(?:[\d\s-]*\d)?", RegexOptions.IgnoreCase))
            {
                string digits = TylkoCyfry(m.Value);
                // Longer runs keep their last 26 digits, so a leading extra digit run glued on is
                // dropped.
                if (digits.Length > 26) digits = digits.Substring(digits.Length - 26);
                // The first 26-digit match wins at once. Otherwise the longest run of at least 10
                // digits is kept.
                if (digits.Length == 26) { numerKonta = digits; break; }
                if (digits.Length >= 10 && digits.Length > numerKonta.Length)
                    numerKonta = digits;
            }

            // 5. Nazwa banku = reszta po wycięciu wszystkiego powyżej.
            nazwaBanku = NazwaBankuZeStaregoTekstu(rest);
            // If removing long digit runs leaves nothing, a second pass strips runs of 10 or more
            // digits and trims the punctuation.
            if (nazwaBanku.Length == 0)
                nazwaBanku = Regex.Replace(rest, @"[\d\s-]{10,}", " ").Trim(' ', ',', '(', ')', '-', ':');
        }

        /// <summary>
        /// Wyciąga 26-cyfrowy NRB ze starego scalonego tekstu konta; gdy go nie ma — pusty tekst.
        /// </summary>
        public static string NumerZeStaregoTekstu(string scalony)
        {
            if (string.IsNullOrWhiteSpace(scalony)) return string.Empty;
            // Spaces and dashes are removed first, so grouped numbers still match. Only the first
            // 26 digits of a longer run are returned.
            var m = Regex.Match(scalony.Replace(" ", "").Replace("-", ""), @"(?:PL)?(\d{26})");
            return m.Success ? m.Groups[1].Value : string.Empty;
        }

        public static string NazwaBankuZeStaregoTekstu(string scalony)
        {
            if (string.IsNullOrWhiteSpace(scalony)) return string.Empty;
            // Only runs of 26 or more characters are cut, so short numbers such as phone numbers
            // stay in the name.
            string bez = Regex.Replace(scalony, @"(?:PL)?[\d\s-]{26,}", " ");
            return bez.Replace("nr:", "").Replace("Nr:", "").Trim(' ', ',', '(', ')', '-');
        }
    }
}
