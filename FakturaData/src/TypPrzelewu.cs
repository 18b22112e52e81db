/*
 * Transfer type lookup, referenced optionally from PrzelewUS.TypPrzelewuID.
 */
namespace FakturaData
{
    public class TypPrzelewu
    {
        public int TypPrzelewuID { get; set; }
        
        public string Name { get; set; }
    }
}
