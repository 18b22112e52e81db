/*
 * VAT rate with a display name, a numeric value, a sort position and a default flag. It belongs to
 * a RodzajStawkiVAT through a required key and links to products and invoice lines; only Name is
 * validated.
 */
using System.ComponentModel;

namespace FakturaData
{
    public class StawkaVAT : IDataErrorInfo
    {
        public StawkaVAT()
        {
            Towary = new HashSet<Towar>();
            PozycjeDokumentow = new HashSet<PozycjaDokumentu>();
        }

        public int StawkaVATID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A percentage stored as a double: the rate named "23%" in SlownikiDomyslne carries 23.0,
        /// while named rates such as "zw." and "np." carry 0.
        /// </summary>
        public double Wartosc { get; set; }

        public int Kolejnosc { get; set; }

        /// <summary>
        /// A plain flag; nothing in this class stops several rates from being marked as the
        /// default.
        /// </summary>
        public bool Domyslna { get; set; }
        
        public int RodzajStawkiVATID { get; set; }
        public virtual RodzajStawkiVAT RodzajStawki { get; set; }

        public virtual ICollection<Towar> Towary { get; set; }
        public virtual ICollection<PozycjaDokumentu> PozycjeDokumentow { get; set; }

        public string Error => this["Name"] == null
            ? null
            : "Correct values";

        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    if (string.IsNullOrWhiteSpace(Name))
                        return "Proszę podać nazwę stawki VAT.";
                }

                return null;
            }
        }
    }
}
