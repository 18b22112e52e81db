/*
 * Payment method entity with a name, a default flag, and the contractors and documents that point
 * to it; IDataErrorInfo validation checks only Name.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace FakturaData
{
    public class FormaPlatnosci : IDataErrorInfo
    {
        /// <summary>
        /// Both collections start as empty HashSets, so code can add related items without a null
        /// check.
        /// </summary>
        public FormaPlatnosci()
        {
            Kotrahenci = new HashSet<Kotrahent>();
            Dokumenty = new HashSet<Dokument>();
        }

        public int FormaPlatnosciID { get; set; }
        public string Name { get; set; }
        public bool Domyslna { get; set; }

        public virtual ICollection<Kotrahent> Kotrahenci { get; set; }
        public virtual ICollection<Dokument> Dokumenty { get; set; }

        /// <summary>
        /// Null when the indexer finds Name valid, otherwise the fixed text "Correct values"; the
        /// Polish message comes only from the indexer.
        /// </summary>
        public string Error => this["Name"] == null ? null : "Correct values";

        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    if (string.IsNullOrWhiteSpace(Name)) return "Proszę podać nazwę formy płatności.";
                }
                return null;
            }
        }
    }
}
