/*
 * Warehouse document entity on DokumentBase with a counterparty, a taxpayer, target and source
 * Magazyn, pick-up and return dates and a set of PozycjaDokumentuMag lines. The constructor starts
 * the line set empty, so a new document can take lines at once. IDataErrorInfo validation checks
 * the number, the counterparty and the target warehouse, and checks the source warehouse for MM
 * only.
 */
using System.ComponentModel;

namespace FakturaData
{
    public class DokumentMag : DokumentBase, IDataErrorInfo
    {
        public DokumentMag()
        {
            PozycjeDokumentuMag = new HashSet<PozycjaDokumentuMag>();
        }

        public int DokumentMagID { get; set; }
        public string? MiejsceWystawienia { get; set; }
        public string? DodatkowyOpis { get; set; }
        public int KotrahentID { get; set; }
        public virtual Kotrahent Kotrahent { get; set; }
        public int PodatnikID { get; set; }
        public virtual Podatnik Podatnik { get; set; }
        public int MagazynDocelowyID { get; set; }
        public int MagazynZrodlowyID { get; set; }
        public virtual Magazyn MagazynDocelowy { get; set; }
        public virtual Magazyn MagazynZrodlowy { get; set; }
        public DateTime? DataPobrania { get; set; }
        public DateTime? DataZwrotu { get; set; }
        public string? NazwaKontrahentaMag { get; set; }
        public virtual ICollection<PozycjaDokumentuMag> PozycjeDokumentuMag { get; set; }
        /// <summary>
        /// Null only when all four checks pass; otherwise one fixed text.
        /// </summary>
        public string? Error { get { return (this[nameof(NumerDokumentu)] ?? this[nameof(KotrahentID)] ?? this[nameof(MagazynDocelowyID)] ?? this[nameof(MagazynZrodlowyID)]) == null ? null : "Correct values"; } }

        public string? this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case nameof(NumerDokumentu):
                        // Only null or empty is rejected, so a number made only of spaces passes
                        // here, unlike in DokumentKasowy.
                        if (string.IsNullOrEmpty(NumerDokumentu))
                            return "Proszę podać numer dokumentu.";
                        break;
                    case nameof(KotrahentID):
                        // Zero, the int default, means no counterparty was chosen; negative IDs
                        // fail the same way.
                        if (KotrahentID <= 0)
                            return "Proszę uzupełnić pole Kotrahenta";
                        break;
                    case nameof(MagazynDocelowyID):
                        if (MagazynDocelowyID <= 0)
                            return "Proszę wybrać magazyn";
                        break;
                    case nameof(MagazynZrodlowyID):
                        // The source warehouse is required only for MM transfers, and only when
                        // the TypDokumentu navigation is loaded; when it is null the check passes.
                        if (TypDokumentu != null && TypDokumentu.TypyDokumentowEnum == TypyDokumentowEnum.MM && MagazynZrodlowyID <= 0)
                            return "Proszę wybrać magazyn źródłowy.";
                        break;

                }
                return null;
            }
        }
    }
}
