/*
 * Item line belonging to either a Dokument or a FakturaCykliczna template; both keys are nullable.
 * It holds quantity, an integer discount, prices, VAT and line values, and an optional warehouse,
 * fund and source line. NazwaPozycji is the display name, stored only when it overrides the
 * product name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class PozycjaDokumentu
    {
        public int PozycjaDokumentuID { get; set; }
        public int? DokumentID { get; set; }
        public virtual Dokument? Dokument { get; set; }
        public int? FakturaCyklicznaID { get; set; }
        public virtual FakturaCykliczna? FakturaCykliczna { get; set; }
        public int TowarID { get; set; }
        public virtual Towar Towar { get; set; }
        public decimal Ilosc { get; set; }
        public int Rabat { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal KwotaVAT { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public int JednostkaMiaryID { get; set; }
        public virtual JednostkaMiary? JednostkaMiary { get; set; }
        public int StawkaVATID { get; set; }
        public virtual StawkaVAT StawkaVAT { get; set; }
        public string? JM { get; set; }
        public string? StawkaVATNazwa { get; set; }
        public double StawkaVATWartosc { get; set; }
        public int? OryginalnaPozycjaID { get; set; }
        public virtual PozycjaDokumentu? OryginalnaPozycja { get; set; }
        public int? FunduszPromocjiID { get; set; }
        public virtual FunduszPromocji? FunduszPromocji { get; set; }
        public string? Uwagi { get; set; }
        public int? MagazynID { get; set; }
        public virtual Magazyn? Magazyn { get; set; }
        public string? NazwaNaFakturze { get; set; }

        /// <summary>
        /// Not a column: it reads the override, or falls back to Towar.Name, which is null when
        /// Towar is not loaded.
        /// </summary>
        [NotMapped]
        public string? NazwaPozycji
        {
            get => string.IsNullOrWhiteSpace(NazwaNaFakturze) ? Towar?.Name : NazwaNaFakturze;
            // Blank text, or the product's own name, clears the override. Example: with Towar.Name
            // Śruba, setting Śruba stores null and setting Śruba M6 stores Śruba M6; with Towar
            // unloaded, any non-blank text is stored.
            set => NazwaNaFakturze = string.IsNullOrWhiteSpace(value) || value == Towar?.Name ? null : value;
        }
    }
}
