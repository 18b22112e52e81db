/*
 * Holds one record of ID, Name, Klucz and Password as plain settable properties.
 */
namespace FakturaData
{
    public class AllegroUzytkownik
    {
        public int AllegroUzytkownikID { get; set; }
        public string Name { get; set; }

        public string Klucz { get; set; }

        public string Password { get; set; }
    }
}
