/*
 * Email template with subject, body and type. Its category is derived from the type, and only the
 * subject is validated.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData;

public class SzablonEmail : IDataErrorInfo
{
    public int SzablonEmailId { get; set; }
    public string Temat { get; set; }
    public string Tresc { get; set; }
    public SzablonEmailTyp Typ { get; set; }

    /// <summary>
    /// Not stored in the database; it is derived from Typ. The four Wezwania values give
    /// 'Wezwania', and any other value falls to the default branch and gives 'Dokumenty'.
    /// </summary>
    [NotMapped]
    public string Kategoria
    {
        get
        {
            switch (Typ)
            {
                case SzablonEmailTyp.Wezwania:
                case SzablonEmailTyp.WezwaniaPrzypomnienie:
                case SzablonEmailTyp.WezwaniaWezwanie:
                case SzablonEmailTyp.WezwaniaOstateczne:
                    return "Wezwania";
                default:
                    return "Dokumenty";
            }
        }
    }

    #region IDataErrorInfo

    public string Error
    {
        get { return (this["Temat"] == null) ? null : "Correct values"; }
    }

    public string this[string columnName]
    {
        get
        {
            if (columnName == "Temat")
                if (string.IsNullOrWhiteSpace(Temat))
                    return "Proszę podać temat szablonu.";

            return null;
        }
    }

    #endregion
}
