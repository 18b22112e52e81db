/*
 * Contract line item that links a product to its contract, with quantity, price and total,
 * validated through IDataErrorInfo.
 */
using System.ComponentModel;

namespace FakturaData;

public class PozycjaUmowy : IDataErrorInfo
{
    public int PozycjaUmowyId { get; set; }
    
    public int TowarId { get; set; }
    public virtual Towar Towar { get; set; }
    
    public int UmowaKupnaSprzedazyId { get; set; }
    public virtual UmowaKupnaSprzedazy UmowaKupnaSprzedazy{ get; set; }
    
    public int Ilosc { get; set; }
    public decimal Cena { get; set; }
    public decimal Suma { get; set; }

    #region IDataErrorInfo

    public string Error
    {
        // Error is null only when a product id is positive and the quantity is above zero. Cena
        // and Suma are never checked, and nothing in this class computes Suma from Ilosc and Cena.
        get { return (this["TowarId"] == null && this["Ilosc"] == null) ? null : "Correct values"; }
    }

    public string this[string columnName]
    {
        get
        {
            switch (columnName)
            {
                case "TowarId":
                    if (TowarId <= 0) return "Brak wypełnionego pola: Towar";
                    break;

                case "Ilosc":
                    if (Ilosc <= 0) return "Ilość musi być większa od zera";
                    break;
            }

            return null;
        }
    }

    #endregion
}
