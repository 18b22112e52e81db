using System.Collections.Generic;

namespace FakturaData
{
    /// <summary>
    /// Transport kind. The three dictionary comments list the codes the ID, Name and KodTransportu
    /// are filled from. Code 6 is not in that list.
    /// </summary>
    public class RodzajTransportu
    {
        public RodzajTransportu()
        {
            Dokumenty = new HashSet<Dokument>();
        }
        public string Name { get; set; } //wprowadzany na podstawie słownika RodzajeTransportuSłownik: 1 – Morski, 2 – Kolejowy,3 – Drogowy,4 – Lotniczy,5 – Pocztowa przesyłka kurierska,7 – Stałe instalacje,8 – Transport własny
        public int RodzajTransportuID { get; set; } //wprowadzany na podstawie słownika RodzajeTransportuSłownik: 1 – Morski, 2 – Kolejowy,3 – Drogowy,4 – Lotniczy,5 – Pocztowa przesyłka kurierska,7 – Stałe instalacje,8 – Transport własny
        public string KodTransportu { get; set; } // wprowadzany na podstawie słownika RodzajeTransportuSłownik: 1 – Morski, 2 – Kolejowy,3 – Drogowy,4 – Lotniczy,5 – Pocztowa przesyłka kurierska,7 – Stałe instalacje,8 – Transport własny
        
        // Navigation properties
        public virtual ICollection<Dokument> Dokumenty { get; set; }
    }
}
