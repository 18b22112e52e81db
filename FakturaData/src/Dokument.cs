/*
 * Defines the invoice document entity and the small lookup entities it uses. SposobRozliczenia,
 * Uwagi and DodatkowyTekst are name or text records that validate themselves through
 * IDataErrorInfo. The indexer returns a Polish message for a bad property, or null, and Error
 * folds those results into null or the fixed text "Correct values". Dokument extends DokumentBase
 * with nullable links to lookup tables, copied payer and buyer data, stored tax flags and its line
 * items. SumaNetto and SumaVAT are worked out from those items on every read, while WartoscBrutto
 * is stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace FakturaData
{
    /// <summary>
    /// Lookup record; Dokumenty is the inverse side of Dokument.SposobRozliczeniaID.
    /// </summary>
    public class SposobRozliczenia : System.ComponentModel.IDataErrorInfo
    {
        public SposobRozliczenia()
        {
            // Starts with an empty set, so documents can be added to a new instance without a null
            // check.
            Dokumenty = new HashSet<Dokument>();
        }

        public int SposobRozliczeniaID { get; set; }

        public string Name { get; set; }

        public virtual ICollection<Dokument> Dokumenty { get; set; }

        /// <summary>
        /// Returns null only when Name passes. Otherwise it returns the fixed text "Correct
        /// values", not the field message. For example, Name "   " makes the indexer return "Proszę
        /// podać nazwę.", so Error returns "Correct values".
        /// </summary>
        public string Error
        {
            get
            {
                if (this["Name"] == null)
                    return null;
                return "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Name":
                        // IsNullOrWhiteSpace rejects null, an empty string and a string of only
                        // spaces or tabs.
                        if (!string.IsNullOrWhiteSpace(Name))
                        {
                            return null;
                        }
                        return "Proszę podać nazwę.";
                    // Any other property name is not checked and counts as valid.
                    default:
                        return null;
                }
            }
        }
    }

    /// <summary>
    /// Free-text note record that uses the same validation pattern as SposobRozliczenia, checking
    /// only UwagiText.
    /// </summary>
    public class Uwagi : System.ComponentModel.IDataErrorInfo
    {
        public int UwagiID { get; set; }
        public string UwagiText { get; set; }

        public string Error
        {
            get
            {
                if (this["UwagiText"] == null)
                    return null;
                return "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "UwagiText":
                        if (!string.IsNullOrWhiteSpace(UwagiText))
                        {
                            return null;
                        }
                        return "Proszę podać treść uwagi.";
                    default:
                        return null;
                }
            }
        }
    }

    /// <summary>
    /// Maps the class to the table DodatkoweTeksty in place of the name EF would otherwise derive.
    /// Validation checks only Text, in the same way as Uwagi.
    /// </summary>
    [Table("DodatkoweTeksty")]
    public class DodatkowyTekst : System.ComponentModel.IDataErrorInfo
    {
        public int DodatkowyTekstID { get; set; }
        public string Text { get; set; }

        public string Error
        {
            get
            {
                if (this["Text"] == null)
                    return null;
                return "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Text":
                        if (!string.IsNullOrWhiteSpace(Text))
                        {
                            return null;
                        }
                        return "Proszę podać treść tekstu.";
                    default:
                        return null;
                }
            }
        }
    }

    /// <summary>
    /// Main document row. NumerDokumentu, TypDokumentu and TypDokumentuID, which the indexer uses,
    /// are declared in its base type.
    /// </summary>
    public class Dokument : DokumentBase, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// The initializer makes a newly created document start with true; a row loaded by EF then
        /// gets its stored value.
        /// </summary>
        public bool VatSumaCzastkowych { get; set; } = true;



        public Dokument()
        {
            // An empty set means SumaNetto and SumaVAT give 0 for a new document. For a loaded row
            // they also stay at 0 until the items are actually loaded.
            PozycjeDokumentu = new HashSet<PozycjaDokumentu>();
        }

        public int DokumentID { get; set; }
        
        /// <summary>
        /// Nullable keys make these relationships optional, so a document can be saved without a
        /// warehouse, payment form, currency, language version or the other lookups below.
        /// </summary>
        public int? MagazynID { get; set; }
        public virtual Magazyn Magazyn { get; set; }

        public DateTime? DataZakonczenia { get; set; }

        /// <summary>
        /// Data termin wykonania
        /// </summary>
        public DateTime? TerminRealizacji { get; set; }

        /// <summary>
        /// Data wystawienia zamówienia - inna przecież może być niż data wystawienia dokumentu
        /// </summary>
        public DateTime? DataZamowienia { get; set; }
        
        public bool CzyCalyMiesiac { get; set; }

        public string MiejsceWystawienia { get; set; }

        public int? FormaPlatnosciID { get; set; }
        public virtual FormaPlatnosci FormaPlatnosci { get; set; }

        public int? WalutaID { get; set; }
        public virtual Waluta Waluta { get; set; }
        
        public int? WersjaJezykowaID { get; set; }
        public virtual WersjaJezykowa WersjaJezykowa { get; set; }

        public int? TerminZaplatyID { get; set; }
        public virtual TerminZaplaty TerminZaplaty { get; set; }

        public int? FakturaCyklicznaID { get; set; }
        public virtual FakturaCykliczna FakturaCykliczna { get; set; }

        public string KontoBankowe { get; set; }

        public string KontoNazwaBanku { get; set; }
        public string KontoNumer { get; set; }
        public string KontoSwift { get; set; }
        public string KontoWaluta { get; set; }
        public bool KontoVAT { get; set; }
        public string KontoOpis { get; set; }
        
        public string Uwagi { get; set; }

        public string Opis { get; set; }

        public string DodatkowyTekst { get; set; }

        /// <summary>
        /// Numer zamówienia wykorzystywany pole w WZ
        /// </summary>
        public string NrZamowienia { get; set; }

        /// <summary>
        /// Numer awizi/listu przewozowego
        /// </summary>
        public string NrPrzesylki { get; set; }

        public DateTime? DataWysylki { get; set; }

        /// <summary>
        /// Nazwa firmy pośredniczącej w wysyłce
        /// </summary>
        public string FirmaSpedycyjna { get; set; }

        public decimal KosztyWysylki { get; set; }

        public int StatusZamowienia { get; set; }

        public string EmailWysylki { get; set; }

        public bool CzyPrzeliczycWalute { get; set; }
        public decimal PrzelicznikWaluty { get; set; }
        public string SymbolWaluty { get; set; }

        public string OfertaOpis { get; set; }
        public string OfertaWarunkiPlatnosci { get; set; }
        public string OfertaTerminWykonania { get; set; }
        public string OfertaTekstStaly { get; set; }

        public int? SposobRozliczeniaID { get; set; }
        public virtual SposobRozliczenia SposobRozliczenia { get; set; }

        public int? KotrahentID { get; set; }
        public virtual Kotrahent Kotrahent { get; set; }

        /// <summary>
        /// Użytkownik, który utworzył daną operację
        /// </summary>
        public int? UzytkownikID { get; set; }
        public virtual Uzytkownik Uzytkownik { get; set; }

        public int? PodatnikID { get; set; }
        public virtual Podatnik Podatnik { get; set; }

        /// <summary>
        /// Nazwa tymczasowa kraju przeznaczenia (kopia danych z bazy kraju )
        /// </summary>
        public string KrajPrzeznaczeniaNazwa { get; set; }

        /// <summary>
        /// Kod (ISO) tymczasowy kraju przeznaczenia (kopia danych z bazy kraju )
        /// </summary>
        public string KrajPrzeznaczeniaISO { get; set; }

        /// <summary>
        /// Gdy nie jest pusty występuje wtedy podgląd gdzie towar jest wywożony
        /// </summary>
        public int? KrajPrzeznaczeniaID { get; set; }
        public virtual KrajPrzeznaczenia KrajPrzeznaczenia { get; set; }

        public int? WarunekDostawyID { get; set; }
        public virtual WarunekDostawy WarunekDostawy { get; set; }

        public int? RodzajTransportuID { get; set; }
        public virtual RodzajTransportu RodzajTransportu { get; set; }

        public int? RodzajTransakcjiID { get; set; }
        public virtual RodzajTransakcji RodzajTransakcji { get; set; }

        /// <summary>
        /// Self-reference: it points at another row of the same Dokument table.
        /// </summary>
        public int? OryginalnyDokumentID { get; set; }
        public virtual Dokument OryginalnyDokument { get; set; }

        public string MiejsceDostawy { get; set; }

        public int Rabat { get; set; }

        public SposobSprzedazy SposobSprzedazy { get; set; }

        /// <summary>
        /// Zaplacono and Pozostalo are stored independently, and nothing in this class derives one
        /// from the other or from WartoscBrutto.
        /// </summary>
        public decimal Zaplacono { get; set; }
        
        public decimal Pozostalo { get; set; }
        
        public DateTime? DataOstatniegoPrzypomnienia { get; set; }
        
        /// <summary>
        /// Not stored. Each read sums WartoscNetto over all items, so items of 100.00 and 50.50
        /// give 150.50, and a null or empty collection gives 0.
        /// </summary>
        [NotMapped]
        public decimal SumaNetto
        {
            get { return (PozycjeDokumentu != null) ? PozycjeDokumentu.Sum(p => p.WartoscNetto) : 0; }
        }

        /// <summary>
        /// Same rule as SumaNetto, summing KwotaVAT; items with 23.00 and 11.62 give 34.62.
        /// </summary>
        [NotMapped]
        public decimal SumaVAT
        {
            get { return (PozycjeDokumentu != null) ? PozycjeDokumentu.Sum(p => p.KwotaVAT) : 0; }
        }
        
        /// <summary>
        /// Stored column, not worked out from SumaNetto plus SumaVAT here, so the code that changes
        /// items has to keep it in step.
        /// </summary>
        public decimal WartoscBrutto { get; set; }
        
        /// <summary>
        /// Settable but not mapped, so a value written here is lost when the document is loaded
        /// again.
        /// </summary>
        [NotMapped]
        public decimal WartoscKPiR { get; set; }

        public bool TowarOtrzymano { get; set; }        //PZ

        public string OdbiorcaDokumentu { get; set; }   //PZ
        public string WystawcaDokumentu { get; set; }   //PZ
        
        //Tylko dla dokumentu typu PZ
        public int? DokumentMagID { get; set; }
        public virtual DokumentMag DokumentMag { get; set; }

        public DateTime? DataZaplaty { get; set; }
        public bool DrukujKwoteRabatu { get; set; }
        public bool FakturaUproszczona { get; set; }
        public bool SplitPayment { get; set; }

        /// <summary>
        /// Each marker below is an independent stored boolean, and this class enforces no
        /// combination of them.
        /// </summary>
        public bool OznMP { get; set; }
        public bool OznMarza { get; set; }
        public bool OznFP { get; set; }
        public bool GTU_01 { get; set; }
        public bool GTU_02 { get; set; }
        public bool GTU_03 { get; set; }
        public bool GTU_04 { get; set; }
        public bool GTU_05 { get; set; }
        public bool GTU_06 { get; set; }
        public bool GTU_07 { get; set; }
        public bool GTU_08 { get; set; }
        public bool GTU_09 { get; set; }
        public bool GTU_10 { get; set; }
        public bool GTU_11 { get; set; }
        public bool GTU_12 { get; set; }
        public bool GTU_13 { get; set; }
        public bool OznWSTO_EE { get; set; }
        public bool OznIED { get; set; }
        public bool OznTP { get; set; }
        public bool OznTT_WNT { get; set; }
        public bool OznTT_D { get; set; }
        public bool OznMR_UZ { get; set; }
        public bool OznI_42 { get; set; }
        public bool OznI_63 { get; set; }
        public bool OznB_SPV { get; set; }
        public bool OznB_SPV_DOSTAWA { get; set; }
        public bool OznB_MPV_PROWIZJA { get; set; }
        public bool OznKorektaPodstawy { get; set; }
        public bool OznOSS { get; set; }
        public bool OznSW { get; set; }
        public bool OznEE { get; set; }
        public bool OznSamofakturowanie { get; set; }
        public bool OznPodatekRozliczaNabywca { get; set; }
        public bool OznOdwrotneObciazenie { get; set; }
        public string PodstawaZwolnienia { get; set; }
        public bool OznP_23 { get; set; }
        public bool Odliczenie50VAT { get; set; }

        /// <summary>
        /// Payer and buyer fields hold their own text on the document row, separate from the linked
        /// Kotrahent, so a later change to that record does not alter them.
        /// </summary>
        public string NazwaPlatnika { get; set; }
        public string AdresPlatnika { get; set; }
        public string NIPPlatnika { get; set; }
        public string KodPlatnika { get; set; }
        public string MiejscowoscPlatnika { get; set; }
        public string RegonPlatnika { get; set; }
        public string TelefonPlatnika { get; set; }
        public string FaksPlatnika { get; set; }

        public string NazwaNabywcy { get; set; }
        public string AdresNabywcy { get; set; }
        public string NIPNabywcy { get; set; }
        public string KodNabywcy { get; set; }
        public string MiejscowoscNabywcy { get; set; }
        public string RegonNabywcy { get; set; }
        public string TelefonNabywcy { get; set; }
        public string FaksNabywcy { get; set; }
        public string EmailNabywcy { get; set; }
        public string WWWNabywcy { get; set; }
        public string SymbolNabywcy { get; set; }
        public DateTime? DataDokumentu { get; set; }

        // Pola KSeF
        public string NumerKSeF { get; set; }
        public string StatusKSeF { get; set; }
        public string SciezkaPlikuFkt { get; set; }
        public int Oznaczenie { get; set; }

        /// <summary>
        /// Virtual, like the other navigations, so it can be overridden, for example by
        /// lazy-loading proxies when they are enabled.
        /// </summary>
        public virtual ICollection<PozycjaDokumentu> PozycjeDokumentu { get; set; }

        /// <summary>
        /// Returns null only when both the number and the type checks pass. For example,
        /// TypDokumentuID 0 alone makes it return "Correct values".
        /// </summary>
        public string Error
        {
            get
            {
                if (this["NumerDokumentu"] == null && this["TypDokumentuID"] == null)
                    return null;
                return "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "NumerDokumentu":
                        // Purchase types, as judged by DokumentTypy.CzyDokumentZakupu, need no
                        // number. This needs the TypDokumentu navigation loaded; when it is null,
                        // the number check below applies even for a purchase type.
                        if (TypDokumentu != null && DokumentTypy.CzyDokumentZakupu(TypDokumentu.TypyDokumentowEnum))
                        {
                            return null;
                        }
                        // IsNullOrEmpty lets a number of only spaces pass, unlike the
                        // IsNullOrWhiteSpace checks in the classes above.
                        if (!string.IsNullOrEmpty(NumerDokumentu))
                        {
                            return null;
                        }
                        return "Proszę podać numer dokumentu";
                    case "TypDokumentuID":

                        // The default int 0 and any negative value fail, so a type has to be
                        // chosen.
                        if (TypDokumentuID > 0)
                        {
                            return null;
                        }
                        return "Proszę podać rodzaj wystawianego dokumentu";

                    default:
                        return null;
                }
            }
        }
    }

    /// <summary>
    /// Lookup of document language versions, with Dokumenty as the inverse side of
    /// Dokument.WersjaJezykowaID.
    /// </summary>
    public class WersjaJezykowa
    {
        public WersjaJezykowa()
        {
            // Starts with an empty set, so the collection is not null on a new instance.
            Dokumenty = new HashSet<Dokument>();
        }

        public int WersjaJezykowaID { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Dokument> Dokumenty { get; set; }
    }
}
