/*
 * Unit of measure with a default flag, linked goods and document items; the indexer rejects a
 * blank Name, and Error reports "Correct values" whenever that check fails.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace FakturaData
{
    public class JednostkaMiary : IDataErrorInfo
    {
        public JednostkaMiary()
        {
            Towary = new HashSet<Towar>();
            PozycjeDokumentow = new HashSet<PozycjaDokumentu>();
        }

        public int JednostkaMiaryID { get; set; }
        public string Name { get; set; }
        public bool Domyslna { get; set; }

        public virtual ICollection<Towar> Towary { get; set; }
        public virtual ICollection<PozycjaDokumentu> PozycjeDokumentow { get; set; }

        public string Error => this["Name"] == null ? null : "Correct values";

        /// <summary>
        /// Any column other than Name yields null, so only Name is validated; a Name of three
        /// spaces fails because whitespace counts as blank.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    if (string.IsNullOrWhiteSpace(Name)) return "Proszę podać nazwę jednostki miary.";
                }
                return null;
            }
        }
    }
}
