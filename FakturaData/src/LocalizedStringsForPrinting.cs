/*
 * Row of print labels keyed by Identyfikator, with one translation column per language and a
 * TypTlumaczenia category; only the identifier is validated.
 */
using System.ComponentModel;

namespace FakturaData
{
    public class LocalizedStringsForPrinting : IDataErrorInfo
    {
        public int LocalizedStringsForPrintingID { get; set; }
        public string Identyfikator { get; set; }
        public string TranslatedStringPLN { get; set; }
        public string TranslatedStringENU { get; set; }
        public string TranslatedStringDEU { get; set; }
        public string TranslatedStringFRA { get; set; }
        public string TranslatedStringCZH { get; set; }
        public string TranslatedStringSE { get; set; }
        public TypTlumaczenia TypTlumaczenia { get; set; }
        /// <summary>
        /// The literal Identyfikator matches nameof in the indexer; Error is null when the
        /// identifier is filled and a fixed text otherwise.
        /// </summary>
        public string Error { get { return this["Identyfikator"] == null ? null : "Correct values"; } }

        public string this[string columnName]
        {
            get
            {
                // No other column is checked, translations included, so empty translations pass.
                if (columnName == nameof(Identyfikator) && string.IsNullOrWhiteSpace(Identyfikator))
                    return "Proszę podać identyfikator.";
                return null;
            }
        }
    }
}
