using System.Collections.Generic;

namespace FakturaData
{
    /// <summary>
    /// Destination country that documents refer to.
    /// </summary>
    public class KrajPrzeznaczenia
    {
        public KrajPrzeznaczenia()
        {
            Dokumenty = new HashSet<Dokument>();
        }
        public string Name { get; set; }
        public int KrajPrzeznaczeniaID { get; set; }
        public string SymbolISO { get; set; } // np. "DE", "FR", "US"
        public string AngielskaNazwa { get; set; } // np. "Germany", "France", "United States"
        public bool CzyUE { get; set; } // Czy kraj należy do Unii Europejskiej
        
        /// <summary>
        /// Display only and not stored. A null SymbolISO or Name still gives the " - " separator.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string KodNazwa { get { return SymbolISO + " - " + Name;} }
        
        // Navigation properties
        public virtual ICollection<Dokument> Dokumenty { get; set; }
    }
}
