/*
 * Monthly ZUS contribution amounts (Spoleczne, Zdrowotne, Fundusz) belonging to an OpcjaSkladekZUS
 * through a required key. IDataErrorInfo validation covers only the month text.
 */
using System.ComponentModel;

namespace FakturaData
{
    public class SkladkaZUS : IDataErrorInfo
    {
        public int SkladkaZUSID { get; set; }
        public string Miesiac { get; set; }
        /// <summary>
        /// The month is kept both as text and as MiesiacInt. Only the text is validated, and
        /// nothing here keeps the two consistent.
        /// </summary>
        public int MiesiacInt { get; set; }
        public decimal Spoleczne { get; set; }
        public decimal Zdrowotne { get; set; }
        public decimal Fundusz { get; set; }
        public int OpcjaSkladekZUSID { get; set; }
        public virtual OpcjaSkladekZUS OpcjaSkladekZUS { get; set; }

        public string Error => this["Miesiac"] == null
            ? null
            : "Correct values";

        public string this[string columnName]
        {
            get
            {
                if (columnName == "Miesiac")
                {
                    if (string.IsNullOrWhiteSpace(Miesiac))
                        return "Proszę podać miesiąc.";
                }

                return null;
            }
        }
    }
}
