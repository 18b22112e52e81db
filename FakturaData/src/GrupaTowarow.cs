/*
 * Product group record with validation for data binding. The indexer returns a Polish message when
 * Name is blank, and Error returns null when that check passes and 'Correct values' when it fails.
 */
using System.ComponentModel;

namespace FakturaData;

public class GrupaTowarow : IDataErrorInfo
{
    public GrupaTowarow() { Towary = new HashSet<Towar>(); }

    public int    GrupaTowarowID { get; set; }
    public string Name           { get; set; }

    public virtual ICollection<Towar> Towary { get; set; }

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
                    return "Proszę podać nazwę grupy towarów.";

            return null;
        }
    }
    #endregion
}
