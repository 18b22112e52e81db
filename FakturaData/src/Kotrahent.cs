/*
 * Contractor entity holding identity, tax and registry numbers, contact and mailing address data,
 * payment defaults, and links to documents, warehouse documents, appointments, recurring invoices
 * and contacts. DaneKorespondencyjne assembles a one-line mailing address from the Mailing* fields
 * without storing it. IDataErrorInfo validation checks only the name and, for a contractor flagged
 * CzyPodatnik, the ID card series and number.
 */
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Linq;

namespace FakturaData
{
    public class Kotrahent : IDataErrorInfo
    {
        /// <summary>
        /// All five collections start as empty HashSets, so a new contractor can take related items
        /// at once; RolaKSeF starts at 6 unless assigned later.
        /// </summary>
        public Kotrahent()
        {
            Dokumenty = new HashSet<Dokument>();
            DokumentyMag = new HashSet<DokumentMag>();
            Appointmenty = new HashSet<Appointment>();
            FakturyCykliczne = new HashSet<FakturaCykliczna>();
            Kontakty = new HashSet<KotrahentKontakt>();
            RolaKSeF = 6;
        }

        public int KotrahentID { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string Adress { get; set; }
        public string Code { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string ContactPerson { get; set; }

        public string NIP { get; set; }
        public string Regon { get; set; }
        public string BDO { get; set; }
        public string KRS { get; set; }
        public string Phone { get; set; }

        public string Faks { get; set; }

        public string Email { get; set; }

        public string WWW { get; set; }

        public string DodInfo { get; set; }

        public string Bank { get; set; }

        public string AccountNumber { get; set; }

        // Dane korespondencyjne (Mailing) — gdy pismo ma iść na inny adres niż podstawowy.
        public string MailingPerson { get; set; }
        public string MailingAdress { get; set; }
        public string MailingCode { get; set; }
        public string MailingCity { get; set; }

        /// <summary>Adres do korespondencji złożony z wypełnionych pól Mailing*.</summary>
        [NotMapped]
        public string DaneKorespondencyjne
        {
            get
            {
                // Blank parts are skipped, so no stray separators appear: with MailingPerson
                // "Biuro", an empty MailingAdress, code "00-001" and city "Warszawa", the result
                // is "Biuro, 00-001 Warszawa". With all four blank, the result is an empty string.
                var czesci = new System.Collections.Generic.List<string>();
                if (!string.IsNullOrWhiteSpace(MailingPerson))  czesci.Add(MailingPerson);
                if (!string.IsNullOrWhiteSpace(MailingAdress))  czesci.Add(MailingAdress);
                // Code and city form a single part joined by a space; a city without a code gives
                // just the city.
                string kodMiasto = string.Join(" ", new[]{ MailingCode, MailingCity }.Where(s => !string.IsNullOrWhiteSpace(s)));
                if (!string.IsNullOrWhiteSpace(kodMiasto))      czesci.Add(kodMiasto);
                return string.Join(", ", czesci);
            }
        }

        public int Rabat { get; set; }

        public bool ZgodaNaEFaktury { get; set; }

        public bool CzyPodatnik { get; set; }

        public string PeselOrNIP { get; set; }

        public string SeriaINrDowodu { get; set; }

        public string wydanyDnia { get; set; }

        public string WydanyPrzez { get; set; }

        public bool OsobaFizyczna { get; set; }

        public bool CzyJST { get; set; }

        public int RolaKSeF { get; set; }

        // Mechanizm podzielonej płatności (MPP)
        public bool MPP { get; set; }

        /// <summary>Wysyłkowa DE / spoza list — np. Amazon; nie sugeruj lokalnych firm po fragmencie nazwy.</summary>
        public bool SpozaListyFirm { get; set; }

        /// <summary>Domyślny termin płatności przy tworzeniu faktury</summary>
        public int? TerminZaplatyID { get; set; }
        public virtual TerminZaplaty TerminZaplaty { get; set; }

        /// <summary>
        /// Unlike the nullable keys for term, payment method, group and region, PoziomCenowyID
        /// cannot be null, so under Entity Framework conventions the price level link is required.
        /// </summary>
        public int PoziomCenowyID { get; set; }
        public virtual PoziomCenowy PoziomCenowy { get; set; }

        public int? FormaPlatnosciID { get; set; }
        public virtual FormaPlatnosci FormaPlatnosci { get; set; }

        public int? KotrahentGrupaID { get; set; }
        public virtual KotrahentGrupa KotrahentGrupa { get; set; }

        public int? WojewodztwoID { get; set; }
        public virtual Wojewodztwo Wojewodztwo { get; set; }

        public virtual ICollection<Dokument> Dokumenty { get; set; }
        public virtual ICollection<DokumentMag> DokumentyMag { get; set; }
        public virtual ICollection<Appointment> Appointmenty { get; set; }
        public virtual ICollection<FakturaCykliczna> FakturyCykliczne { get; set; }
        public virtual ICollection<KotrahentKontakt> Kontakty { get; set; }

        /// <summary>
        /// Only Name and SeriaINrDowodu feed Error; a contractor with both valid gets null, and any
        /// other contractor gets the fixed text "Correct values".
        /// </summary>
        public string Error => this["Name"] == null && this["SeriaINrDowodu"] == null ? null : "Correct values";

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Name":
                        // IsNullOrEmpty is used, so a name made only of spaces passes this check.
                        if (string.IsNullOrEmpty(Name)) return "Nazwa firmy nie może być pusta";
                        break;
                    case "SeriaINrDowodu":
                        // The ID card field is required only when CzyPodatnik is true; with
                        // CzyPodatnik false, an empty value passes.
                        if (CzyPodatnik && string.IsNullOrEmpty(SeriaINrDowodu)) return "Seria i numer dowowdu nie może być pusta";
                        break;
                    default:
                        break;
                }
                return null;
            }
        }
    }
}
