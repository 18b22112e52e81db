/*
 * Models a product feature with its list of values and the products that use it. Each WartoscCechy
 * points back to one CechaTowaru through CechaTowaruID. The constructor starts both collections
 * empty, so they are not null after construction.
 */
using System.Collections.Generic;

namespace FakturaData
{
    public class CechaTowaru
    {
        public CechaTowaru()
        {
            WartosciCechy = new HashSet<WartoscCechy>();
            Towary = new HashSet<Towar>();
        }

        public int CechaTowaruID { get; set; }
        public string Name { get; set; }

        public virtual ICollection<WartoscCechy> WartosciCechy { get; set; }
        public virtual ICollection<Towar> Towary { get; set; }
    }

    public class WartoscCechy
    {
        public int WartoscCechyID { get; set; }

        public string Name { get; set; }

        public int CechaTowaruID { get; set; }
        public virtual CechaTowaru CechaTowaru { get; set; }
    }
}
