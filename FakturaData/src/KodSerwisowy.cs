using System;

namespace FakturaData
{
    /// <summary>
    /// Prosty gate serwisowy — staly kod potrzebny do sprawdzenia, czy uzytkownik
    /// skonsultowal sprawe z programista zanim skasuje baze danych.
    /// </summary>
    public static class KodSerwisowy
    {
        private const string KodStaly = "DALNEMEX-RESET";

        /// <summary>
        /// Empty input never matches. Surrounding spaces and letter case are ignored.
        /// </summary>
        public static bool Zweryfikuj(string kod)
        {
            if (string.IsNullOrWhiteSpace(kod)) return false;
            return string.Equals(kod.Trim(), KodStaly, StringComparison.OrdinalIgnoreCase);
        }
    }
}
