/*
 * Voivodeship lookup linked from taxpayers through WojewodztwoID; its Podatnicy set starts empty.
 */
namespace FakturaData
{
    public class Wojewodztwo
    {
        public Wojewodztwo()
        {
            Podatnicy = new HashSet<Podatnik>();
        }

        public int WojewodztwoID { get; set; }
        
        public string Name { get; set; }

        public virtual ICollection<Podatnik> Podatnicy { get; set; }
    }
}
