/*
 * Data-source lookup that pairs a Name with a ZrodloDanychEnum value and owns the shop connections
 * referencing it; that set starts empty.
 */
namespace FakturaData
{
    public class ZrodloDanych
    {
        public ZrodloDanych()
        {
            Polaczenia = new HashSet<PolaczenieSklepu>();
        }

        public int ZrodloDanychID { get; set; }

        public string Name { get; set; }

        public ZrodloDanychEnum ZrodloDanychEnum { get; set; }

        public virtual ICollection<PolaczenieSklepu> Polaczenia { get; set; }
    }
}
