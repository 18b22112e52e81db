/*
 * Cash document entity on DokumentBase that links a Kotrahent and a Podatnik and holds the
 * amounts, the title and notes. Through IDataErrorInfo, a bound UI asks the indexer for one
 * property's message, and the indexer checks three fields; Error combines those checks.
 */
using System.ComponentModel;

namespace FakturaData
{
    public class DokumentKasowy : DokumentBase, IDataErrorInfo
    {
        public int DokumentKasowyID { get; set; }
        public string? Miejscowosc { get; set; }

        public int KotrahentID { get; set; }
        public virtual Kotrahent Kotrahent { get; set; }

        public int PodatnikID { get; set; }
        public virtual Podatnik Podatnik { get; set; }

        public decimal Kasa { get; set; }
        public decimal Przychod { get; set; }
        public decimal Rozchod { get; set; }
        public string? Tytulem { get; set; }
        public string? NrESVAT { get; set; }
        public string? Uwagi { get; set; }

        public string? Wystawca { get; set; }
        public string? Odbiorca { get; set; }
        /// <summary>
        /// Chains the three column checks with ??, so Error is null only when the date, number and
        /// title all pass; any failure gives one fixed text instead of that column's message.
        /// </summary>
        public string? Error { get { return (this[nameof(DataWystawienia)] ?? this[nameof(NumerDokumentu)] ?? this[nameof(Tytulem)]) == null ? null : "Correct values"; } }
        
        public string? this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case nameof(DataWystawienia):
                        // default(DateTime) is 0001-01-01, the value of a date that was never set,
                        // so an unfilled date fails here.
                        if (DataWystawienia == default(DateTime))
                            return "Proszę podać datę operacji.";
                        break;
                    case nameof(NumerDokumentu):
                        if (string.IsNullOrWhiteSpace(NumerDokumentu))
                            return "Proszę podać numer dokumentu.";
                        break;
                    case nameof(Tytulem):
                        if (string.IsNullOrWhiteSpace(Tytulem))
                            return "Proszę podać treść dokumentu.";
                        break;

                }
                return null;
            }
        }
    }
}
