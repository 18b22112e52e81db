/*
 * A named numbering format with an isShortYear flag; validation requires Format to be non-blank
 * and to contain the literal token NR.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class TypNumeracji : IDataErrorInfo
    {
        public int TypNumeracjiID { get; set; }
        public string Name { get; set; }
        public string Format { get; set; }
        public bool isShortYear { get; set; }

        public string Error
        {
            get
            {
                // Null only when Format passes both checks, otherwise "Correct values"; Name is
                // not checked.
                return this["Format"] == null ? null : "Correct values";
            }
        }


        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {

                    case "Format":
                        if (string.IsNullOrWhiteSpace(Format))
                            return "Proszę podać format numeracji.";
                        // Ordinal, case-sensitive search: "FV/NR" passes, "fv/nr" fails.
                        if (Format.IndexOf("NR", StringComparison.Ordinal) < 0)
                            return "Format numeracji musi zawierać token NR (numer kolejny).";
                        break;
                }

                return null;
            }
        }
    }
}
