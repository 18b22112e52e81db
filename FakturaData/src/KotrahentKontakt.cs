/*
 * Holds one recorded contact with a contractor (date, both contact persons, description, meeting
 * type) and validates it for data binding through IDataErrorInfo. The indexer checks three columns
 * and returns a Polish message or null, and Error combines those same three checks into one
 * summary value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class KotrahentKontakt : IDataErrorInfo
    {
        public int KotrahentKontaktID { get; set; }
        public DateTime DataKontaktu { get; set; }
        public string OsobaKontaktowaKlienta { get; set; }
        public string NaszaOsobaKontaktowa { get; set; }
        public string OpisSpotkania { get; set; }
        public int TypSpotkaniaID { get; set; }
        public virtual TypSpotkania TypSpotkania { get; set; }
        public int KotrahentID { get; set; }
        public virtual Kotrahent Kotrahent { get; set; }
        /// <summary>
        /// Null when TypSpotkaniaID, OsobaKontaktowaKlienta and NaszaOsobaKontaktowa all pass;
        /// otherwise the fixed text "Correct values", not the first failing message. The ?? chain
        /// stops evaluating at the first column that fails.
        /// </summary>
        public string Error
        {
            get
            {
                return (this["TypSpotkaniaID"] ?? this["OsobaKontaktowaKlienta"] ?? this["NaszaOsobaKontaktowa"]) == null ? null : "Correct values";
            }
        }
         
        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "TypSpotkaniaID":
                        // Zero, the int default of a new object, counts as no contact type chosen,
                        // as does any negative value.
                        if (TypSpotkaniaID <= 0)
                            return "Proszę wybrać rodzaj kontaktu.";
                        break;
                    case "OsobaKontaktowaKlienta":
                        if (string.IsNullOrWhiteSpace(OsobaKontaktowaKlienta))
                            return "Proszę podać osobę kontaktową klienta.";
                        break;
                    case "NaszaOsobaKontaktowa":
                        if (string.IsNullOrWhiteSpace(NaszaOsobaKontaktowa))
                            return "Proszę podać naszą osobę kontaktową.";
                        break;
                }

                // Unknown column names and passing checks both return null, which IDataErrorInfo
                // reads as no error.
                return null;
            }
        }
    }
}
