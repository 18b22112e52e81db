/*
 * Person record with name and phone that taxpayers point to through OsobaWypelniajacaVATID; the
 * constructor creates Podatnicy empty, so that collection starts non-null.
 */
namespace FakturaData
{
    public class OsobaWypelniajacaVAT
    {
        public OsobaWypelniajacaVAT()
        {
            Podatnicy = new HashSet<Podatnik>();
        }

        public int OsobaWypelniajacaVATID { get; set; }
        
        public string Imie { get; set; }
        
        public string Nazwisko { get; set; }
        
        public string Telefon { get; set; }

        public virtual ICollection<Podatnik> Podatnicy { get; set; }
    }
}
