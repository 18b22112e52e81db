using System;
using System.Globalization;

namespace FakturaData
{
    /// <summary>
    /// Helper do interpretowania tekstowego oznaczenia stawki VAT
    /// (np. "zw", "np I", "np II", "0wdt", "8%", "5%").
    /// </summary>
    public static class StawkiVatHelper
    {
        /// <summary>True jeżeli tekst wygląda na oznaczenie stawki.</summary>
        public static bool WygladaNaStawke(string tekst)
        {
            string t = (tekst ?? "").Trim().ToLowerInvariant();
            // Anything over 8 characters is rejected before matching. "odwrotne" fits exactly at
            // 8.
            if (t.Length == 0 || t.Length > 8) return false;
            // Strips % and trailing dots so "zw." and "np." match "zw" and "np". Dots inside, as
            // in "o.o", stay.
            string t2 = t.Replace("%", "").TrimEnd('.');
            switch (t2)
            {
                case "zw":
                case "np":
                case "oo":
                case "np i":
                case "odb*":
                case "0wdt":
                case "np ii":
                case "o.o":
                case "0kr":
                case "0ex":
                case "odwrotne":
                    return true;
            }
            // Czysta liczba (8, 5, 23, 0).
            if (decimal.TryParse(t.Replace("%", "").Replace(",", ".").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal v))
                return v >= 0 && v <= 100;
            return false;
        }

        /// <summary>Wartość procentowa VAT albo 0 jeżeli tekst to nie procentowa stawka.</summary>
        public static double WartoscProcentowa(string tekst)
        {
            // Word labels such as "zw" pass the check but fail to parse, so they return 0.
            if (!WygladaNaStawke(tekst)) return 0;
            // For example " 23% " becomes "23" and returns 23.
            var t = (tekst ?? "").Trim().ToLowerInvariant().Replace("%", "").Replace(",", ".").Trim();
            if (double.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out double v)) return v;
            return 0;
        }

        /// <summary>Nazwa stawki z tekstu albo fallback, gdy tekst nie wygląda na stawkę.</summary>
        public static string NazwaLubFallback(string tekst, string fallback = "23%")
        {
            // Returns the original text trimmed but not lower-cased, for example " NP " gives
            // "NP". Null or unrecognised text gives the fallback.
            if (!WygladaNaStawke(tekst)) return fallback;
            return (tekst ?? "").Trim();
        }
    }
}
