namespace FakturaData
{
    /// <summary>
    /// Payer identifier type, with its symbol and description.
    /// </summary>
    public class TypIdentyfikatora
    {
        public int TypIdentyfikatoraID { get; set; }

        /// <summary>
        /// Symbol identyfikatora, np. A, B, C, D, E, F, G
        /// </summary>
        public string Symbol { get; set;}
        
        public string Opis { get; set;}

        public string FullName { get; set; }
    }
}
