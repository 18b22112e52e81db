/*
 * Payment demand sent to a counterparty about one document. It holds document, payment and demand
 * dates, an amount, an optional bank account, a signature, a demand type, text and invoice
 * numbers. Validation requires a counterparty, a document and a positive amount.
 */
using System.ComponentModel;

namespace FakturaData;

public class WezwanieDoZaplaty : IDataErrorInfo
{
    public int WezwanieDoZaplatyId { get; set; }

    public int KotrahentID { get; set; }
    public virtual Kotrahent Kotrahent { get; set; }

    public int DokumentID { get; set; }
    public virtual Dokument Dokument { get; set; }

    public DateTime DataDokumentu { get; set; }
    public DateTime DataPlatnosci { get; set; }
    public DateTime DataWezwania { get; set; }

    /// <summary>
    /// KontoBankoweID is nullable, so a demand may omit a bank account.
    /// </summary>
    public int? KontoBankoweID { get; set; }
    public virtual KontoBankowe KontoBankowe { get; set; }

    public int PodatnikID { get; set; }
    public virtual Podatnik Podatnik { get; set; }

    public int Termin { get; set; }
    public decimal Kwota { get; set; }
    public string Podpis { get; set; }

    public int TypWezwaniaID { get; set; }
    public virtual TypWezwania TypWezwania { get; set; }

    public string WezwanieText { get; set; }
    public string NumeryFaktur { get; set; }

    #region IDataErrorInfo

    public string Error
    {
        // Error is null only when all three checks pass. The dates, Termin, PodatnikID and
        // TypWezwaniaID are not checked, so unset values keep their defaults, such as
        // DateTime.MinValue or 0.
        get { return (this["KotrahentID"] == null && this["DokumentID"] == null && this["Kwota"] == null) ? null : "Correct values"; }
    }

    public string this[string columnName]
    {
        get
        {
            switch (columnName)
            {
                case "KotrahentID":
                    if (KotrahentID <= 0) return "Proszę wskazać kontrahenta.";
                    break;

                case "DokumentID":
                    if (DokumentID <= 0) return "Proszę wskazać dokument, którego dotyczy wezwanie.";
                    break;

                case "Kwota":
                    if (Kwota <= 0) return "Kwota wezwania musi być większa od zera.";
                    break;
            }

            return null;
        }
    }

    #endregion
}
