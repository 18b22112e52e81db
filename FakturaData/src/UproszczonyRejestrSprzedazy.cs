/*
 * Entry of a simplified sales register holding a date, an amount and a note. Validation requires
 * both the date and a positive amount.
 */
using System.ComponentModel;

namespace FakturaData
{
    /// <summary>
    /// Maps the class to the table UproszczoneRejestrySprzedazy rather than to one derived from the
    /// class name.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("UproszczoneRejestrySprzedazy")]
    public class UproszczonyRejestrSprzedazy : IDataErrorInfo
    {
        public int UproszczonyRejestrSprzedazyId { get; set; }
        public DateTime DataSprzedazy { get; set; }
        public decimal Kwota { get; set; }
        public string Uwagi { get; set; }

        #region IDataErrorInfo

        public string Error
        {
            get { return (this["DataSprzedazy"] == null && this["Kwota"] == null) ? null : "Correct values"; }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "DataSprzedazy":
                        // A date that was never set keeps DateTime.MinValue, and that value is
                        // treated as an empty date.
                        if (DataSprzedazy == DateTime.MinValue) return "Wprowadź datę sprzedaży.";
                        break;

                    case "Kwota":
                        if (Kwota <= 0) return "Kwota sprzedaży musi być większa od zera.";
                        break;
                }

                return null;
            }
        }

        #endregion
    }
}
