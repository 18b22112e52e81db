/*
 * ZUS transfer type lookup that holds a name, an account value and a prefix.
 */
namespace FakturaData
{
    public class TypZUSPrzelew
    {
        public int TypZUSPrzelewID { get; set; }

        public string Name { get; set; }
        
        public string Konto { get; set; }
        
        public string Prefix { get; set; }
    }
}
