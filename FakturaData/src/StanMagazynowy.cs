/*
 * Quantity of one Towar held in one Magazyn, validated so that both the product and the warehouse
 * are chosen. Ilosc itself is not checked, so zero or negative quantities pass.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class StanMagazynowy : IDataErrorInfo
    {
        public int StanMagazynowyID { get; set; }
        public decimal Ilosc { get; set; }

        public int TowarID { get; set; }
        public virtual Towar Towar { get; set; }

        public int MagazynID { get; set; }
        public virtual Magazyn Magazyn { get; set; }

        public string Error
        {
            get
            {
                // Null when both TowarID and MagazynID are positive, otherwise "Correct values".
                return (this["TowarID"] ?? this["MagazynID"]) == null ? null : "Correct values";
            }
        }


        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "TowarID":
                        // Zero, the int default of a new record, means no product chosen.
                        if (TowarID <= 0)
                            return "Brak wypełnionego pola: Towar";
                        break;
                    case "MagazynID":
                        if (MagazynID <= 0)
                            return "Proszę wskazać magazyn.";
                        break;

                }

                return null;
            }
        }
    }
}
