/*
 * One line of an interest note, pointing at a Dokument and holding its sum, due and payment dates,
 * days late and interest. Only the document link and the sum are validated; DniZwloki and Odsetki
 * are stored as given, and nothing here derives them from the dates.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class NotaOdsetkowaPozycja : IDataErrorInfo
    {
        public int NotaOdsetkowaPozycjaID { get; set; }

        public int NotaOdsetkowaId { get; set; }
        public virtual NotaOdsetkowa NotaOdsetkowa { get; set; }
        public string DataiNumer { get; set; }
        public decimal Suma { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public DateTime DataZaplaty { get; set; }
        public int DniZwloki { get; set; }
        public decimal Odsetki { get; set; }

        public int DokumentID { get; set; }
        public virtual Dokument Dokument { get; set; }

        public string Error
        {
            get
            {
                // Null when a document is chosen and Suma is positive, otherwise "Correct values".
                return (this["DokumentID"] ?? this["Suma"]) == null ? null : "Correct values";
            }
        }


        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "DokumentID":
                        // Zero, the int default, means no document has been pointed at yet.
                        if (DokumentID <= 0)
                            return "Proszę wskazać dokument, którego dotyczy pozycja.";
                        break;
                    case "Suma":
                        // Zero is rejected along with negatives, so 0.00 fails and 0.01 passes.
                        if (Suma <= 0)
                            return "Kwota pozycji musi być większa od zera.";
                        break;
                }

                return null;
            }
        }
    }
}
