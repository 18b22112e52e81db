/*
 * Numbering setup for a TypDokumentu: which TypNumeracji format to use, the starting number
 * NumeracjaOD, whether numbering is automatic and whether it resets each month. Only the format
 * choice is validated.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class Numeracja : IDataErrorInfo
    {
        public int NumeracjaID { get; set; }

        public int TypNumeracjiID { get; set; }
        public virtual TypNumeracji TypNumeracji { get; set; }

        /// <summary>
        /// Not validated here; zero or negative values pass.
        /// </summary>
        public int NumeracjaOD { get; set; }
        public bool isAutoNumeracja { get; set; }

        /// <summary>
        /// Czy numeracja ma być resetowana co miesiąc.
        /// </summary>
        public bool ResetujMiesiecznie { get; set; }

        public int TypDokumentuID { get; set; }
        public virtual TypDokumentu TypDokumentu { get; set; }

        public string Error
        {
            get
            {
                // Null only when a format is chosen, otherwise "Correct values"; TypDokumentuID is
                // not checked.
                return this["TypNumeracjiID"] == null ? null : "Correct values";
            }
        }


        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "TypNumeracjiID":
                        // Zero, the default of a new setup, means no format has been selected.
                        if (TypNumeracjiID <= 0)
                            return "Proszę wybrać format numeracji.";
                        break;
                }


                return null;
            }
        }
    }
}
