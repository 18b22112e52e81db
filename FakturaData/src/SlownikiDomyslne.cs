namespace FakturaData
{
    // Domyślne listy słowników (jednostki miary, formy płatności, stawki VAT,
    // waluty, terminy zapłaty).
    public static class SlownikiDomyslne
    {
        // Najczęstsze jednostki miary. Kolejność alfabetyczna dla czytelności.
        public static IReadOnlyList<string> JednostkiMiary { get; } = new[]
        {
            "ar", "box", "but", "cm3", "dm3", "doba", "egz", "godz",
            "ha", "hl", "keg", "kg.", "km", "kpl", "kW", "kWh", "l",
            "ltr", "m", "m2", "m3", "mb", "op", "qw", "rbg", "szt.", "ząb"
        };

        /// <summary>
        /// Plain labels. Nothing here maps them to payment behaviour.
        /// </summary>
        public static IReadOnlyList<string> FormyPlatnosci { get; } = new[]
        {
            "Gotówka", "Gotówka za pobraniem", "Przelew", "Czek", "Raty",
            "Akredytowy", "Karta kredytowa", "Karta VISA", "Wekslem",
            "Zapłacono przelewem", "Płatność online PayU"
        };

        /// <summary>
        /// Wartosc is a percentage, so 23.0 means 23%. "zw." and "np." carry 0, so they can be told
        /// apart from "0%" only by Name.
        /// </summary>
        public static IReadOnlyList<(string Name, double Wartosc, string Opis)> StawkiVAT { get; } = new[]
        {
            ("23%", 23.0, "Stawka podstawowa"),
            ("8%",  8.0,  "Stawka preferencyjna"),
            ("5%",  5.0,  ""),
            ("3%",  3.0,  "Stawka obniżona"),
            ("0%",  0.0,  "Stawka zerowa"),
            ("zw.", 0.0,  "Stawka zwolniona"),
            ("np.", 0.0,  ""),
        };

        // Waluty + domyślna kultura do formatowania kwot.
        public static IReadOnlyList<(string Kod, string Kultura)> Waluty { get; } = new[]
        {
            ("PLN", "pl-PL"),
            ("EUR", "fr-FR"),
            ("USD", "en-US"),
            ("GBP", "en-GB"),
            ("CZK", "cs-CZ"),
            ("DKK", "da-DK"),
            ("SEK", "sv-SE"),
        };

        // Terminy zapłaty — popularne. Dni = 0 oznacza termin "specjalny" (np. "Zgodnie
        // z umową", "30 dni od daty wpływu").
        public static IReadOnlyList<(string Nazwa, int Dni)> TerminyZaplaty { get; } = new[]
        {
            ("7 dni",    7),
            ("14 dni",   14),
            ("21 dni",   21),
            ("30 dni",   30),
            ("45 dni",   45),
            ("Zgodnie z umową", 0),
            ("30 dni (od daty wpływu)",   0),
            ("30 dni (od daty dostarczenia)", 0),
        };
    }
}
