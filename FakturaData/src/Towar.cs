/*
 * Product or service record that also derives stock figures from its StanyMagazynowe entries.
 * IloscTowaru, NazwaMagazynu and WartoscNettoStanu each filter those entries by the static
 * AktywnyMagazynID. That id is shared by every Towar, so setting it once changes what all
 * instances report, and null means all warehouses. The figures come from whatever entries the
 * collection holds when read. Validation through IDataErrorInfo requires a name and a unit of
 * measure.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData;

public class Towar : IDataErrorInfo
{
    /// <summary>
    /// Every collection starts empty, so a new product can be read and filled before it is ever
    /// saved.
    /// </summary>
    public Towar()
    {
        PozycjeDokumentu    = new HashSet<PozycjaDokumentu>();
        PozycjeDokumentuMag = new HashSet<PozycjaDokumentuMag>();
        StanyMagazynowe     = new HashSet<StanMagazynowy>();
        Towary              = new HashSet<Towar>();
        CechyTowarowRelacja = new HashSet<CechaTowaru>();
    }

    public int TowarID { get; set; }

    [MaxLength]
    public byte[] Photo { get; set; }

    public string Name        { get; set; }
    public string Symbol      { get; set; }
    public string KodEAN      { get; set; }
    public string PKWiU       { get; set; }

    public TypTowaruEnum TypTowaruEnum { get; set; }

    public bool          isTowar     { get; set; }
    public bool          EwidencjaStanu { get; set; }
    public bool          SpozaCennika   { get; set; }
    public string        CechyTowaru    { get; set; }
    public string        CN             { get; set; }

    // Magazyn - extended
    public string   WszystkieTag       { get; set; }
    public string   NrFakturyZakupu    { get; set; }
    public string   Dostawca           { get; set; }
    public DateTime? DataPrzyjscia     { get; set; }
    public DateTime? DataWyjscia       { get; set; }
    public string   LinkZdjecia        { get; set; }

    // Towar/Usługa - info
    public decimal? CenaZakupu         { get; set; }
    public decimal? CenaZakupuBrutto   { get; set; }
    public decimal? OdliczVATProcent   { get; set; }

    // spell check
    public bool     SprawdzajPisownie   { get; set; }

    // Środek trwały
    public bool     KsiegowacJakoSrodekTrwaly { get; set; }

    // aktualnie wybrany magazyn w oknie - używane w IloscTowaru
    public static int? AktywnyMagazynID { get; set; }

    /// <summary>
    /// Returns '---' when stock is not tracked and '0' when there are no stock entries. Otherwise
    /// it sums Ilosc over entries in the active warehouse, or over all warehouses when none is set.
    /// Example: 5 in warehouse 1 and 3 in warehouse 2 give '8' with no active warehouse and '3'
    /// with warehouse 2 active. The empty private setter discards any assigned value.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
    public string IloscTowaru
    {
        get
        {
            if (EwidencjaStanu == false) return "---";
            decimal sum = 0;
            if (StanyMagazynowe.Count() == 0) return "0";
            foreach (StanMagazynowy st in StanyMagazynowe)
            {
                if (AktywnyMagazynID.HasValue)
                {
                    if (st.MagazynID != AktywnyMagazynID.Value) continue;
                }
                sum += st.Ilosc;
            }
            // decimal.ToString uses the current culture, so the decimal separator follows the
            // machine's settings.
            return sum.ToString();
        }
        private set { }
    }

    /// <summary>
    /// Not stored. It lists the distinct non-blank names of warehouses among the filtered entries,
    /// joined by ', ', and skips entries whose Magazyn is not loaded. A null or empty stock
    /// collection gives an empty string.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public string NazwaMagazynu
    {
        get
        {
            if (StanyMagazynowe == null || StanyMagazynowe.Count() == 0) return "";
            var nazwy = StanyMagazynowe
                .Where(st => !AktywnyMagazynID.HasValue || st.MagazynID == AktywnyMagazynID.Value)
                .Where(st => st.Magazyn != null && !string.IsNullOrWhiteSpace(st.Magazyn.Name))
                .Select(st => st.Magazyn.Name)
                .Distinct();
            return string.Join(", ", nazwy);
        }
    }

    /// <summary>
    /// Not stored; it multiplies the filtered quantity by CenaNettoA, so 8 units at 12.50 give
    /// 100.00. Unlike IloscTowaru it ignores EwidencjaStanu, so an untracked product still gets a
    /// value from any entries it has.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public decimal WartoscNettoStanu
    {
        get
        {
            if (StanyMagazynowe == null || StanyMagazynowe.Count() == 0) return 0m;
            decimal ilosc = StanyMagazynowe
                .Where(st => !AktywnyMagazynID.HasValue || st.MagazynID == AktywnyMagazynID.Value)
                .Sum(st => st.Ilosc);
            return ilosc * CenaNettoA;
        }
    }

    public decimal CenaNettoA { get; set; }
    public decimal CenaNettoB { get; set; }
    public decimal CenaNettoC { get; set; }
    public decimal CenaBruttoA { get; set; }
    public decimal CenaBruttoB { get; set; }
    public decimal CenaBruttoC { get; set; }

    public int? GrupaTowarowID { get; set; }
    public virtual GrupaTowarow GrupaTowarow { get; set; }

    public int? JednostkaMiaryID { get; set; }
    public virtual JednostkaMiary JednostkaMiary { get; set; }

    public int? StawkaVATID { get; set; }
    public virtual StawkaVAT StawkaVAT { get; set; }

    public virtual ICollection<PozycjaDokumentu> PozycjeDokumentu { get; set; }
    public virtual ICollection<PozycjaDokumentuMag> PozycjeDokumentuMag { get; set; }
    public virtual ICollection<StanMagazynowy> StanyMagazynowe { get; set; }
    public virtual ICollection<Towar> Towary { get; set; }
    public virtual ICollection<CechaTowaru> CechyTowarowRelacja { get; set; }

    #region IDataErrorInfo

    public string Error
    {
        // Error is null only when both Name and JednostkaMiaryID pass their checks.
        get { return (this["Name"] == null && this["JednostkaMiaryID"] == null) ? null : "Correct values"; }
    }

    public string this[string columnName]
    {
        get
        {
            switch (columnName)
            {
                case "Name":
                    if (string.IsNullOrWhiteSpace(Name)) return "Proszę podać nazwę towaru lub usługi.";
                    break;

                case "JednostkaMiaryID":
                    // A null unit counts as 0 through GetValueOrDefault, so both a missing id and
                    // a non-positive id are rejected.
                    if (JednostkaMiaryID.GetValueOrDefault() <= 0) return "Proszę podać jednostkę miary.";
                    break;
            }

            return null;
        }
    }

    #endregion
}
