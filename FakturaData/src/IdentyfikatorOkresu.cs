namespace FakturaData
{
    /// <summary>
    /// Period identifier for tax transfers. Symbol and Numer together name the period, for example
    /// M with 03.
    /// </summary>
    public class IdentyfikatorOkresu
    {
        public int IdentyfikatorOkresuID { get; set; }

        /// <summary>
        /// Symbol okresu, np. M (miesiąc), K (kwartał), R (rok)
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Numer miesiąca (01-12) lub kwartału (K1-K4)
        /// </summary>
        public string Numer { get; set; }

        public string Opis { get; set; }

        public string FullName { get; set; }
    }
}
