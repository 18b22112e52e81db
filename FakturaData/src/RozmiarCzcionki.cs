/*
 * Font size entry holding an integer size under its own key.
 */
namespace FakturaData
{
    public class RozmiarCzcionki
    {
        public int RozmiarCzcionkiID { get; set; } 
        public int Rozmiar { get; set; } // rozmiar czcionki np. 8, 10, 12, 14 
    }
}
