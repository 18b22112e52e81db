/*
 * Payment term record naming a count of days and holding the documents that use it. Only Name is
 * validated, so IloscDni accepts any integer, including zero or negatives.
 */
using System.ComponentModel;

namespace FakturaData;

public class TerminZaplaty : IDataErrorInfo
{
    /// <summary>
    /// Starting with an empty set keeps Dokumenty non-null on a newly created term.
    /// </summary>
    public TerminZaplaty() { Dokumenty = new HashSet<Dokument>(); }

    public int     TerminZaplatyID { get; set; }
    public string  Name            { get; set; }
    public int     IloscDni        { get; set; }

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
                    return "Proszę podać nazwę.";

            return null;
        }
    }
    #endregion
}
