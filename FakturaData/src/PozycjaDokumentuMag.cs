/*
 * Line of a DokumentMag: product, quantity, note, unit and VAT text and rate, and net price
 * CenaNettoA; unlike invoice lines it has no gross, discount or total fields.
 */
namespace FakturaData
{
    public class PozycjaDokumentuMag
    {
        public int PozycjaDokumentuMagID { get; set; }
        public int DokumentMagID { get; set; }
        public virtual DokumentMag DokumentMag { get; set; }
        public int TowarID { get; set; }
        public virtual Towar Towar { get; set; }
        public decimal Ilosc { get; set; }
        public string? Uwagi { get; set; }
        public string? JM { get; set; }
        public string? StawkaVATNazwa { get; set; }
        public double StawkaVATWartosc { get; set; }
        public decimal CenaNettoA { get; set; }
    }
}
