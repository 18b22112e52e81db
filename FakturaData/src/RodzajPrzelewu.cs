/*
 * Transfer kind lookup that pairs a display Name with a RodzajPrzelewuEnum value.
 */
namespace FakturaData
{
    public class RodzajPrzelewu
    {
        public int RodzajPrzelewuID { get; set; }
        
        public string Name { get; set; }

        public RodzajPrzelewuEnum RodzajPrzelewuEnum { get; set; }
    }
}
