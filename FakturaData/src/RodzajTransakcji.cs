using System.Collections.Generic;

namespace FakturaData
{
    /// <summary>
    /// Transaction kind. The ID, name and code are filled from the listed dictionary, which uses
    /// only even codes (2, 4, 6, 8, 10).
    /// </summary>
    public class RodzajTransakcji
    {
        public RodzajTransakcji()
        {
            Dokumenty = new HashSet<Dokument>();
        }
        public string Name { get; set; } //wprowadzany na podstawie słownika RodzajTransakcjiSłownik: 2 – dostawa (wewnątrzwspólnotowa dostawa towarów), 4 – czynność bankowa (operacja finansowa, w tym wewnątrzwspólnotowe nabycie, na które nie składają się towary), 6 – dostawa pojazdu w ramach WSTO, 8 – wewnątrzwspólnotowe nabycie towarów, 10 – transfer
        public int RodzajTransakcjiID { get; set; }//wprowadzany na podstawie słownika RodzajTransakcjiSłownik: 2 – dostawa (wewnątrzwspólnotowa dostawa towarów), 4 – czynność bankowa (operacja finansowa, w tym wewnątrzwspólnotowe nabycie, na które nie składają się towary), 6 – dostawa pojazdu w ramach WSTO, 8 – wewnątrzwspólnotowe nabycie towarów, 10 – transfer
        public string KodTransakcji { get; set; } //wprowadzany na podstawie słownika RodzajTransakcjiSłownik: 2 – dostawa (wewnątrzwspólnotowa dostawa towarów), 4 – czynność bankowa (operacja finansowa, w tym wewnątrzwspólnotowe nabycie, na które nie składają się towary), 6 – dostawa pojazdu w ramach WSTO, 8 – wewnątrzwspólnotowe nabycie towarów, 10 – transfer
        
        // Navigation properties
        public virtual ICollection<Dokument> Dokumenty { get; set; }
    }
}
