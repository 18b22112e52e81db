/*
 * An interest note to a debtor contractor, issued by a Podatnik with a KontoBankowe for payment
 * and a TypZobowiazania, holding its lines in Pozycje. Only the note number and the contractor are
 * validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class NotaOdsetkowa : IDataErrorInfo
    {
        public NotaOdsetkowa()
        {
            // Starts empty so a new note can collect lines without a null check.
            Pozycje = new HashSet<NotaOdsetkowaPozycja>();
        }

        public int NotaOdsetkowaId { get; set; }
        public string NumerNotyOdsetkowej { get; set; }
        public DateTime DataWystawienia { get; set; }

        public int KontoBankoweId { get; set; }
        public virtual KontoBankowe KontoBankowe { get; set; }

        public int KotrahentID { get; set; }
        public virtual Kotrahent Kotrahent { get; set; }

        /// <summary>
        /// Not covered by validation; a zero value passes the checks below.
        /// </summary>
        public int TypZobowiazaniaId { get; set; }
        public virtual TypZobowiazania TypZobowiazania { get; set; }

        public int PodatnikID { get; set; }
        public virtual Podatnik Podatnik { get; set; }

        public virtual ICollection<NotaOdsetkowaPozycja> Pozycje { get; set; }
        public string Error
        {
            get
            {
                // Null when both the number and the contractor pass, otherwise "Correct values".
                return (this["NumerNotyOdsetkowej"] ?? this["KotrahentID"]) == null ? null : "Correct values";
            }
        }


        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "NumerNotyOdsetkowej":
                        // A number made only of spaces passes this IsNullOrEmpty check.
                        if (string.IsNullOrEmpty(NumerNotyOdsetkowej))
                            return "Proszę podać numer noty odsetkowej";
                        break;
                    case "KotrahentID":
                        if (KotrahentID <= 0)
                            return "Proszę podać nazwę dłużnika.";
                        break;
                }

                return null;
            }
        }
    }
}
