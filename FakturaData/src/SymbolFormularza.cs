namespace FakturaData
{
    /// <summary>
    /// Tax form symbol used on tax office transfers.
    /// </summary>
    public class SymbolFormularza
    {
        public int SymbolFormularzaID { get; set; }

        /// <summary>
        /// Symbol formularza, np. VAT-7, CIT-8, PIT-4
        /// </summary>
        public string Symbol { get; set; }

        public string Opis { get; set; }

        public string FullName { get; set; }
    }
}
