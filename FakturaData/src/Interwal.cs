/*
 * Lookup row for a recurrence interval: name, day count and TypInterwalu kind.
 */
namespace FakturaData
{
    public class Interwal
    {
        public int InterwalID { get; set; }
        public string Name { get; set; }
        public int IloscDni { get; set; }
        public TypInterwalu TypInterwalu { get; set; }
    }
}
