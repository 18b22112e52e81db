/*
 * Country record with an EU-membership flag; the constructor creates Podatnicy empty, so the
 * taxpayer collection is never null on a new object.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class Kraj
    {
        public Kraj()
        {
            Podatnicy = new HashSet<Podatnik>();
        }

        public int KrajID { get; set; }

        public string Name { get; set; }

        public string SymbolISO { get; set; }

        public bool CzyUE { get; set; }

        /// <summary>
        /// Not stored in the database. With SymbolISO "PL" and Name "Polska" this gives "PL -
        /// Polska"; with an empty SymbolISO it gives Name alone, or "" when Name is null.
        /// </summary>
        [NotMapped]
        public string KodNazwa => string.IsNullOrEmpty(SymbolISO) ? (Name ?? "") : SymbolISO + " - " + Name;

        public virtual ICollection<Podatnik> Podatnicy { get; set; }
    }
}
