/*
 * Expense record tied to a car by SamochodId, with amount, date, supplier and document details.
 * The indexer validates four columns, and Error returns null only when all four pass; supplier,
 * document name and notes are never checked.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class KilometrowkaWydatek : IDataErrorInfo
    {
        public int KilometrowkaWydatekId { get; set; }

        public string NazwaKosztu { get; set; }

        public string Dostawca { get; set; }

        public string NazwaiNrDokumentu { get; set; }

        public DateTime? DataWydatku { get; set; }

        public int SamochodId { get; set; }

        public virtual Samochod Samochod { get; set; }

        public decimal KwotaWydatku { get; set; }

        public string Uwagi { get; set; }

        public string Error
        {
            get
            {
                // Each call re-runs the indexer against current property values, and one failing
                // column is enough for "Correct values".
                if (this["SamochodId"] == null &&
                    this["DataWydatku"] == null &&
                    this["KwotaWydatku"] == null &&
                    this["NazwaKosztu"] == null)
                {
                    return null;
                }
                return "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "SamochodId":
                        if (SamochodId <= 0) return "Proszę wybrać samochód.";
                        break;
                    case "DataWydatku":
                        // A value equal to DateTime.MinValue counts as missing, the same as null.
                        if (!DataWydatku.HasValue || DataWydatku.Value == DateTime.MinValue)
                        {
                            return "Proszę podać datę wydatku.";
                        }
                        // Only the date part is compared with today, so an expense dated today at
                        // 23:59 passes while one dated tomorrow fails.
                        if (DataWydatku.Value.Date > DateTime.Today)
                        {
                            return "Data wydatku nie może być z przyszłości.";
                        }
                        break;
                    case "KwotaWydatku":
                        // Zero fails as well as negatives: 0.00 is rejected, 0.01 passes.
                        if (KwotaWydatku <= 0) return "Kwota wydatku musi być większa od zera.";
                        break;
                    case "NazwaKosztu":
                        if (string.IsNullOrWhiteSpace(NazwaKosztu)) return "Proszę podać nazwę kosztu.";
                        break;
                }
                return null;
            }
        }
    }
}
