/*
 * Lookup row for a year, referenced optionally by PrzelewUS.NumerRokuID.
 */
namespace FakturaData
{
    public class NumerRoku
    {
        public int NumerRokuID { get; set; }
        
        public string Name { get; set; }

        public string Symbol { get; set; }
    }
}
