/*
 * Trip record for a car's mileage log, holding route, date, start and destination, distance, rate,
 * cost and purpose. IDataErrorInfo validation covers five fields, and Error is null only when all
 * five pass.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace FakturaData
{
    public class Przejazd : IDataErrorInfo
    {
        public int PrzejazdId { get; set; }
        public int SamochodId { get; set; }
        public virtual Samochod Samochod { get; set; }
        public string Trasa { get; set; }
        public DateTime? Data { get; set; }
        public string Wyjazd { get; set; }
        public string MiejsceDocelowe { get; set; }
        /// <summary>
        /// Koszt is stored separately; nothing in this class computes it from Dystans and Stawka.
        /// </summary>
        public int Dystans { get; set; }
        public decimal Stawka { get; set; }
        public decimal Koszt { get; set; }
        public string Cel { get; set; }
        public string OpisDodatkowy { get; set; }
        public string Uwagi { get; set; }

        /// <summary>
        /// Checks the car, date, distance, rate and purpose in that order, and &amp;&amp; stops at
        /// the first failing field. Trasa, Wyjazd and Koszt are never validated.
        /// </summary>
        public string Error => (this["SamochodId"] == null && this["Data"] == null && this["Dystans"] == null &&
                              this["Stawka"] == null && this["Cel"] == null)
            ? null
            : "Correct values";

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "SamochodId":
                        // 0 is the default for a car that was never selected, so it fails along
                        // with negative ids.
                        if (SamochodId <= 0) return "Proszę wybrać samochód.";
                        break;
                    case "Data":
                        // An unset date and DateTime.MinValue both count as missing. The future
                        // test compares dates only, so a trip dated today at any hour passes while
                        // tomorrow fails.
                        if (!Data.HasValue || Data.Value == DateTime.MinValue)
                            return "Proszę podać datę przejazdu.";
                        if (Data.Value.Date > DateTime.Today) return "Data przejazdu nie może być z przyszłości.";
                        break;
                    case "Dystans":
                        if (Dystans <= 0) return "Dystans musi być większy od zera.";
                        break;
                    case "Stawka":
                        if (Stawka <= 0) return "Stawka musi być większa od zera.";
                        break;
                    case "Cel":
                        if (string.IsNullOrWhiteSpace(Cel)) return "Proszę podać cel przejazdu.";
                        break;
                }

                return null;
            }
        }
    }
}
