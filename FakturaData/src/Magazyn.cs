/*
 * A warehouse with a name and the documents that belong to it, validated through IDataErrorInfo on
 * the Name column only.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class Magazyn : IDataErrorInfo
    {
        public Magazyn()
        {
            // Starts with an empty set so documents can be added to a new warehouse without a null
            // check.
            Dokumenty = new HashSet<Dokument>();
        }
        public int MagazynID { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Dokument> Dokumenty { get; set; }
        public string Error
        {
            get
            {
                // Null only when Name is non-blank; otherwise the fixed text "Correct values".
                return this["Name"] == null ? null : "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Name":
                        if (string.IsNullOrWhiteSpace(Name))
                            return "Proszę podać nazwę magazynu.";
                        break;
                }

                return null;
            }
        }
    }
}
