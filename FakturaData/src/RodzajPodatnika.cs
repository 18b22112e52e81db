/*
 * Taxpayer kind lookup that pairs a display Name with a RodzajPodatnikaEnum value for code, plus
 * the taxpayers of that kind, whose set starts empty.
 */
using System.ComponentModel.DataAnnotations;

namespace FakturaData
{
    public class RodzajPodatnika
    {
        public RodzajPodatnika()
        {
            Podatnicy = new HashSet<Podatnik>();
        }

        public int RodzajPodatnikaID { get; set; }

        public string Name { get; set; }

        public RodzajPodatnikaEnum RodzajPodatnikaEnum { get; set; }

        public virtual ICollection<Podatnik> Podatnicy { get; set; }
    }
}
