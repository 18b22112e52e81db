/*
 * Postal code entry pairing a code with its city name.
 */
using System.ComponentModel.DataAnnotations;

namespace FakturaData
{
    public class KodPocztowy
    {
        public int KodPocztowyID { get; set; }

        public string Kod { get; set; }

        public string Miasto { get; set; }
    }
}
