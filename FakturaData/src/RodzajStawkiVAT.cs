/*
 * VAT rate category that owns its StawkaVAT rows; the constructor creates that set empty, and
 * validation through IDataErrorInfo checks only Name.
 */
using System.ComponentModel;

namespace FakturaData
{
    public class RodzajStawkiVAT : IDataErrorInfo
    {
        public RodzajStawkiVAT()
        {
            StawkiVAT = new HashSet<StawkaVAT>();
        }

        public int RodzajStawkiVATID { get; set; }

        public string Name { get; set; }

        public virtual ICollection<StawkaVAT> StawkiVAT { get; set; }

        /// <summary>
        /// Null when Name is non-blank; otherwise a fixed text instead of the indexer's "Proszę
        /// podać nazwę." message.
        /// </summary>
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
                        return "Proszę podać nazwę.";
                }

                return null;
            }
        }
    }
}
