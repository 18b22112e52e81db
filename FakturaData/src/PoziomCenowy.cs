/*
 * Named price level that groups contractors; the constructor creates the Kotrahenci set empty, so
 * it is never null on a new object.
 */
namespace FakturaData
{
    public class PoziomCenowy
    {
        public PoziomCenowy()
        {
            Kotrahenci = new HashSet<Kotrahent>();
        }

        public int PoziomCenowyID { get; set; }

        public string Name { get; set; }

        public virtual ICollection<Kotrahent> Kotrahenci { get; set; }
    }
}
