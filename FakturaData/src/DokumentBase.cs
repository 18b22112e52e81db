/*
 * Common header for document entities: issue date, number as text and as NumerAsInt, month and
 * year fields, and the TypDokumentu link.
 */
namespace FakturaData
{
    public class DokumentBase
    {
        public DateTime DataWystawienia { get; set; }
        public string? NumerDokumentu { get; set; }
        public int NumerAsInt { get; set; }
        public int NumerMiesiaca { get; set; }
        public int NumerRoku { get; set; }
        public int TypDokumentuID { get; set; }
        public virtual TypDokumentu TypDokumentu { get; set; }
    }
}
