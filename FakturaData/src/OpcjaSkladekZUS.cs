/*
 * Yearly ZUS contribution options: the year as text, the social and health bases, the due day, and
 * the SkladkaZUS entries for that year. Validation checks only the year, in three steps; the bases
 * and TerminDzien accept any value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class OpcjaSkladekZUS : IDataErrorInfo
    {
        public OpcjaSkladekZUS()
        {
            // Skladki starts as an empty set so a new option can collect contributions directly.
            Skladki = new HashSet<SkladkaZUS>();
        }
        public int OpcjaSkladekZUSID { get; set; }

        public string Rok { get; set; }
        /// <summary>
        /// Base for emerytalno-rentowe, chorobowe, wypadkowe.
        /// </summary>
        public decimal PodstawaSpoleczne { get; set; }
        /// <summary>
        /// Base for zdrowotne.
        /// </summary>
        public decimal PodstawaZdrowotne { get; set; }
        /// <summary>
        /// Day of month the składki for this year are due.
        /// </summary>
        public int TerminDzien { get; set; }

        public virtual ICollection<SkladkaZUS> Skladki { get; set; }

        public string Error
        {
            get
            {
                return this["Rok"] == null ? null : "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Rok":
                        if (string.IsNullOrWhiteSpace(Rok))
                            return "Proszę podać rok ubezpieczenia.";
                        // The trimmed text must be exactly 4 characters and parse as an int, so "
                        // 2024 " passes, "24" fails on length and "20a4" fails on parsing.
                        if (Rok.Trim().Length != 4 || !int.TryParse(Rok.Trim(), out var roknum))
                            return "Rok musi składać się z 4 cyfr.";
                        // roknum comes from the TryParse above; 1999 and 2101 fail here, while
                        // 2000 and 2100 pass.
                        if (roknum < 2000 || roknum > 2100)
                            return "Rok musi być z zakresu 2000-2100.";
                        break;
                }
                return null;
            }
        }
    }
}
