/*
 * Payment demand type with a name, enum value and default text. Only Name is validated, so
 * DomyslnyTekst may be empty.
 */
using System.ComponentModel;

namespace FakturaData;

public class TypWezwania : IDataErrorInfo
{
    public int TypWezwaniaID { get; set; }
    public string Name { get; set; }
    public TypWezwaniaEnum TypWezwaniaEnum { get; set; }
    public string DomyslnyTekst { get; set; }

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
