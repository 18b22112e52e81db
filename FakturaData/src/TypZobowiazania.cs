/*
 * A named obligation type carrying a double Wartosc. Validation covers only Name, so Wartosc
 * accepts any value, including zero or negative.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class TypZobowiazania : IDataErrorInfo
    {
        public int TypZobowiazaniaId { get; set; }
        public string Name { get; set; }
        public double Wartosc { get; set; }

        public string Error
        {
            get
            {
                // Null when Name is non-blank, otherwise "Correct values".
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
                            return "Proszę podać nazwę.";
                        break;
                }

                return null;
            }
        }
    }
}
