/*
 * A meeting or contact type with a display name and an enum value, with no validation of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    /// <summary>
    /// Rodzaj kontaktu/spotkania.
    /// </summary>
    public class TypSpotkania
    {
        public int TypSpotkaniaID { get; set; }
        public string Name { get; set; }

        public TypSpotkaniaEnum TypSpotkaniaEnum { get; set; }
    }
}
