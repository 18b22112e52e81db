/*
 * A debit note to a contractor (KotrahentID), issued by a Podatnik and payable into a
 * KontoBankowe, with its lines held in Pozycje. Validation only checks the note number and that a
 * contractor is chosen; dates, bank account, issuer and lines are not checked here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class NotaObciazeniowa : IDataErrorInfo
    {
        public NotaObciazeniowa()
        {
            // Pozycje begins as an empty set so lines can be added to a new note directly.
            Pozycje = new HashSet<NotaObciazeniowaPozycja>();
        }

        public int NotaObciazeniowaId { get; set; }
        public string NumerNotyObciazeniowej { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public string TytulObciazenia { get; set; }
        public string MiejsceWystawienia { get; set; }

        public int KontoBankoweId { get; set; }
        public virtual KontoBankowe KontoBankowe { get; set; }

        public int KotrahentID { get; set; }
        public virtual Kotrahent Kotrahent { get; set; }

        public int PodatnikID { get; set; }
        public virtual Podatnik Podatnik { get; set; }

        public virtual ICollection<NotaObciazeniowaPozycja> Pozycje { get; set; }
        public string Error
        {
            get
            {
                // Null when both the number and the contractor pass, otherwise "Correct values".
                return (this["NumerNotyObciazeniowej"] ?? this["KotrahentID"]) == null ? null : "Correct values";
            }
        }


        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "NumerNotyObciazeniowej":
                        // A number made only of spaces passes this IsNullOrEmpty check.
                        if (string.IsNullOrEmpty(NumerNotyObciazeniowej))
                            return "Proszę podać numer noty obciążeniowej";
                        break;
                    case "KotrahentID":
                        // Zero, the default of a new note, counts as no contractor selected.
                        if (KotrahentID <= 0)
                            return "Proszę podać nazwę odbiorcy (dłużnika).";
                        break;
                }

                return null;
            }
        }
    }
}
