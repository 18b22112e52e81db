/*
 * Promotion fund entity holding a name, a double value and the document items linked to it;
 * validation requires a Name that is not null, empty or whitespace only.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace FakturaData
{
    public class FunduszPromocji : IDataErrorInfo
    {
        public FunduszPromocji()
        {
            PozycjeDokumentu = new HashSet<PozycjaDokumentu>();
        }

        public int FunduszPromocjiID { get; set; }
        public string Name { get; set; }
        public double Wartosc { get; set; }

        public virtual ICollection<PozycjaDokumentu> PozycjeDokumentu { get; set; }

        /// <summary>
        /// Returns null unless the Name check in the indexer yields a message.
        /// </summary>
        public string Error => this["Name"] == null ? null : "Correct values";

        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    if (string.IsNullOrWhiteSpace(Name)) return "Proszę podać nazwę funduszu.";
                }
                return null;
            }
        }
    }
}
