/*
 * Document type record tying a name and enum value to a document category. It also holds the
 * sales, cash and warehouse documents of that type. Only Name is validated.
 */
using System.ComponentModel;

namespace FakturaData;

public class TypDokumentu : IDataErrorInfo
{
    /// <summary>
    /// The three collections start empty, so none of them is null on a new instance.
    /// </summary>
    public TypDokumentu()
    {
        Dokumenty = new HashSet<Dokument>();
        DokumentyKasowe = new HashSet<DokumentKasowy>();
        DokumentyMagazynowe = new HashSet<DokumentMag>();
    }

    public int    TypDokumentuID { get; set; }
    public string Name           { get; set; }

    public TypyDokumentowEnum TypyDokumentowEnum { get; set; }
    /// <summary>
    /// The category id is a non-nullable int, so it cannot be null, but validation never checks it
    /// and a value of 0 passes.
    /// </summary>
    public int KategoriaDokumentowID { get; set; }
    public virtual KategoriaDokumentow KategoriaDokumentow { get; set; }

    public virtual ICollection<Dokument> Dokumenty { get; set; }
    public virtual ICollection<DokumentKasowy> DokumentyKasowe { get; set; }
    public virtual ICollection<DokumentMag> DokumentyMagazynowe { get; set; }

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
