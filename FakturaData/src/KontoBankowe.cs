/*
 * Bank account dictionary entry with split fields (bank, number, SWIFT, currency, VAT flag) and
 * the older combined NazwaiNumerKonta text; OpisKonta builds a display text from them through
 * KontoBankoweFormat.Opisz.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace FakturaData
{
    public class KontoBankowe : IDataErrorInfo
    {
        public int KontoBankoweId { get; set; }

        public string NazwaiNumerKonta { get; set; }

        public bool Domyslne { get; set; }

        
        public string NazwaBanku { get; set; }

        /// <summary>NRB: 26 cyfr, bez separatorów.</summary>
        public string NumerKonta { get; set; }

        /// <summary>SWIFT/BIC — 8 albo 11 znaków.</summary>
        public string Swift { get; set; }

        /// <summary>Waluta konta: PLN, EUR itd.</summary>
        public string Waluta { get; set; }

        public bool KontoVAT { get; set; }

        public string Opis { get; set; }

        /// <summary>
        /// Not stored; Opisz falls back to the trimmed NazwaiNumerKonta only when both bank name
        /// and formatted number are empty.
        /// </summary>
        [NotMapped]
        public string OpisKonta => KontoBankoweFormat.Opisz(this);

        public string Error => this["NumerKonta"] == null && this["Swift"] == null
            ? null
            : "Correct values";

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "NumerKonta":
                    // Either column reports the same error, and only when both the number and the
                    // combined text are blank.
                    case "NazwaiNumerKonta":
                        if (string.IsNullOrWhiteSpace(NumerKonta) && string.IsNullOrWhiteSpace(NazwaiNumerKonta))
                            return "Proszę podać numer konta.";
                        break;
                    case "Swift":
                        // Spaces are stripped first and an empty SWIFT is allowed; "ABCD EF12"
                        // becomes 8 characters and passes, while a 9-character code or one
                        // containing a dash fails.
                        string s = (Swift ?? "").Replace(" ", "");
                        if (s.Length == 0) break;
                        if ((s.Length != 8 && s.Length != 11) || !s.All(char.IsLetterOrDigit))
                            return "Kod SWIFT/BIC ma 8 albo 11 znaków.";
                        break;
                }
                return null;
            }
        }
    }
}
