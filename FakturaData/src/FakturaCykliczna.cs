/*
 * Template for recurring invoices. It holds the document type, payment form, optional recipient
 * and bank account, an Interwal, a start date with an optional end date and flag, a delivery-date
 * offset and totals, plus its own item lines, counterparties and linked Dokument rows. The
 * constructor gives the three collections empty sets, so a new template can be filled before it is
 * saved. IDataErrorInfo validation requires the type, the payment form, the interval and the start
 * date.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace FakturaData
{
    public class FakturaCykliczna : IDataErrorInfo
    {
        public FakturaCykliczna()
        {
            Kotrahenci = new HashSet<Kotrahent>();
            Dokumenty = new HashSet<Dokument>();
            PozycjeDokumentu = new HashSet<PozycjaDokumentu>();
        }

        public int FakturaCyklicznaID { get; set; }
        public int TypDokumentuID { get; set; }
        public virtual TypDokumentu TypDokumentu { get; set; }
        public int FormaPlatnosciID { get; set; }
        public virtual FormaPlatnosci FormaPlatnosci { get; set; }
        /// <summary>
        /// The recipient and bank account are nullable and are not validated, so a template can be
        /// saved without them.
        /// </summary>
        public int? OdbiorcaDokumentuID { get; set; }
        public virtual OdbiorcaDokumentu OdbiorcaDokumentu { get; set; }
        public int? KontoBankoweId { get; set; }
        public virtual KontoBankowe KontoBankowe { get; set; }
        public int InterwalID { get; set; }
        public virtual Interwal Interwal { get; set; }
        public SposobSprzedazy SposobSprzedazy { get; set; }
        public DateTime DataWystawieniaOD { get; set; }
        public DateTime? DataWystawieniaDO { get; set; }
        public bool isDataZakonczenia { get; set; }
        public bool PodatnikZwolniony { get; set; }
    
        // Offset daty dostawy od daty wystawienia w dniach (nowa dostawa = DataWystawienia + offset).
        public int DataDostawyOffsetDni { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }

        public virtual ICollection<Kotrahent> Kotrahenci { get; set; }
        public virtual ICollection<Dokument> Dokumenty { get; set; }
        public virtual ICollection<PozycjaDokumentu> PozycjeDokumentu { get; set; }
        /// <summary>
        /// Null only when all four checks pass; any failure gives one fixed text instead of the
        /// column's message.
        /// </summary>
        public string? Error { get { return (this[nameof(TypDokumentuID)] ?? this[nameof(FormaPlatnosciID)] ?? this[nameof(InterwalID)] ?? this[nameof(DataWystawieniaOD)]) == null ? null : "Correct values"; } }

        public string? this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case nameof(TypDokumentuID):
                        // Zero, the int default of a lookup that was never chosen, fails like any
                        // negative ID; the same holds for the next two IDs.
                        if (TypDokumentuID <= 0)
                            return "Proszę podać rodzaj wystawianego dokumentu";
                        break;
                    case nameof(FormaPlatnosciID):
                        if (FormaPlatnosciID <= 0)
                            return "Brak wypełnionego pola: Sposób zapłaty";
                        break;
                    case nameof(InterwalID):
                        if (InterwalID <= 0)
                            return "Proszę podać interwał (co jaki czas wystawiać dokument).";
                        break;
                    case nameof(DataWystawieniaOD):
                        // default here is DateTime.MinValue, so an untouched start date fails; no
                        // check compares it with DataWystawieniaDO.
                        if (DataWystawieniaOD == default)
                            return "Proszę podać datę, od której wystawiać dokumenty.";
                        break;
                }

                return null;
            }
        }

    }
}
