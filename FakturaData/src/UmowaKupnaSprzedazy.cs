/*
 * Sales contract record linking a Kotrahent and a Podatnik, with signature, date, paid flag and
 * its PozycjaUmowy lines. Validation requires only the counterparty.
 */
using System.ComponentModel;

namespace FakturaData;

public class UmowaKupnaSprzedazy : IDataErrorInfo
{
    public UmowaKupnaSprzedazy()
    {
        // Pozycje starts empty, so lines can be added to a new contract before it is saved.
        Pozycje = new HashSet<PozycjaUmowy>();
    }
    
    public int UmowaKupnaSprzedazyId { get; set; }
    
    public int KotrahentID { get; set; }
    public virtual Kotrahent Kotrahent { get; set; }
    
    public int PodatnikID { get; set; }
    public virtual Podatnik Podatnik { get; set; }
    
    public string Podpis { get; set; }
    
    public DateTime DataZawarciaUmowy { get; set; }
    
    public bool PodatnikJestSprzedajacym { get; set; }

    public bool Zaplacono { get; set; }
    
    public virtual ICollection<PozycjaUmowy> Pozycje { get; set; }

    #region IDataErrorInfo

    public string Error
    {
        // Only KotrahentID is checked. An unset DataZawarciaUmowy keeps DateTime.MinValue and
        // still passes.
        get { return (this["KotrahentID"] == null) ? null : "Correct values"; }
    }

    public string this[string columnName]
    {
        get
        {
            if (columnName == "KotrahentID")
                if (KotrahentID <= 0) return "Proszę wskazać kontrahenta (drugą stronę umowy).";

            return null;
        }
    }

    #endregion
}
