/*
 * Envelope entry with a display name and an envelope type.
 */
namespace FakturaData
{
    public class Koperta
    {
        public int KopertaID { get; set; } 
        public string Name { get; set; } // nazwa koperty np. 2 DL
        public KopertaTypEnum KopertaTypEnum { get; set; }
        
    }
}
