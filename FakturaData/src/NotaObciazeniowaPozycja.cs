/*
 * One line of a debit note, a description and an amount linked to its NotaObciazeniowa by
 * NotaObciazeniowaId, validated through IDataErrorInfo.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class NotaObciazeniowaPozycja : IDataErrorInfo
    {
        public int NotaObciazeniowaPozycjaID { get; set; }

        public int NotaObciazeniowaId { get; set; }
        public virtual NotaObciazeniowa NotaObciazeniowa { get; set; }
         
        public string Opis { get; set; }
        public decimal Kwota { get; set; }

        public string Error
        {
            get
            {
                // Null only when Opis is non-blank and Kwota is positive; otherwise "Correct
                // values".
                return (this["Opis"] ?? this["Kwota"]) == null ? null : "Correct values";
            }
        }


        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Opis":
                        if (string.IsNullOrWhiteSpace(Opis))
                            return "Proszę podać opis obciążenia.";
                        break;
                    case "Kwota":
                        // Zero is rejected along with negatives: 0.00 fails and 0.01 passes.
                        if (Kwota <= 0)
                            return "Kwota pozycji musi być większa od zera.";
                        break;
                }

                return null;
            }
        }
    }
}
