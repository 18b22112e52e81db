/*
 * Contractor group with a name and its member contractors; validation rejects a null or empty
 * Name, while a whitespace-only name passes because IsNullOrEmpty is used.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace FakturaData
{
    public class KotrahentGrupa : IDataErrorInfo
    {
        public KotrahentGrupa()
        {
            Kotrahenci = new HashSet<Kotrahent>();
        }
        public int KotrahentGrupaID { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Kotrahent> Kotrahenci { get; set; }

        /// <summary>
        /// Null when the Name check passes, otherwise "Correct values".
        /// </summary>
        public string Error => this["Name"] == null ? null : "Correct values";

        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    if (string.IsNullOrEmpty(Name)) return "Nazwa grupy nie może być pusta";
                }
                return null;
            }
        }
    }
}
