/*
 * Currency record whose Name holds the symbol, with a culture string and the documents issued in
 * it. Only Name is validated.
 */
using System.ComponentModel;

namespace FakturaData;

public class Waluta : IDataErrorInfo
{
    /// <summary>
    /// Dokumenty starts empty, so it is never null on a new currency.
    /// </summary>
    public Waluta() { Dokumenty = new HashSet<Dokument>(); }

    public int    WalutaID     { get; set; }
    public string Name         { get; set; }
    public string CultureInfo  { get; set; }

    public virtual ICollection<Dokument> Dokumenty { get; set; }

    #region IDataErrorInfo

    public string Error
    {
        get { return (this["Name"] == null) ? null : "Correct values"; }
    }

    public string this[string columnName]
    {
        get
        {
            if (columnName == "Name")
                if (string.IsNullOrWhiteSpace(Name))
                    return "Proszę podać symbol waluty (np. EUR).";

            return null;
        }
    }
    #endregion
}
