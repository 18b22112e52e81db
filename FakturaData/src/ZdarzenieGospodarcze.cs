/*
 * A business-event entry in the ledger, with its sequence number LP, event date, booking month and
 * year, document number, company data and income and expense amount columns, optionally linked to
 * a Dokument. RazemPrzychody and RazemWydatki are stored as set; nothing in this class computes
 * them from the other amount columns. Validation through IDataErrorInfo checks only the event
 * date, the document number and the description, so LP, the booking month and year and all amounts
 * accept any value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    /// <summary>
    /// Zdarzenie gospodarcze ewidencjonowane w księdze.
    /// </summary>
    public class ZdarzenieGospodarcze : IDataErrorInfo
    {
        public int ZdarzenieGospodarczeId { get; set; }
        /// <summary>Kolejny numer wpisu w księdze.</summary>
        public int LP { get; set; }
        /// <summary>Data wystąpienia zdarzenia.</summary>
        public DateTime DataZdarzenia { get; set; }
        /// <summary>Miesiąc ujęcia w księdze.</summary>
        public int MiesiacKsiegowania { get; set; }
        /// <summary>Rok ujęcia w księdze.</summary>
        public int RokKsiegowania { get; set; }
        /// <summary>Symbol/numer dowodu księgowego dokumentującego zdarzenie.</summary>
        public string NrDowoduKsiegowego { get; set; }
        /// <summary>Firma (nazwa kontrahenta).</summary>
        public string NazwaFirmy { get; set; }
        /// <summary>Adres firmy.</summary>
        public string AdresFirmy { get; set; }
        /// <summary>Opis zdarzenia gospodarczego.</summary>
        public string OpisZdarzenia { get; set; }
        /// <summary>Wartość sprzedanych towarów i usług.</summary>
        public decimal WartSprzedanychTowarow { get; set; }
        /// <summary>Typ księgowania.</summary>
        public TypKsiegowania TypKsiegowania { get; set; }
        /// <summary>Pozostałe przychody.</summary>
        public decimal PozostalePrzychody { get; set; }
        /// <summary>Razem przychody.</summary>
        public decimal RazemPrzychody { get; set; }
        /// <summary>Zakup towarów handlowych.</summary>
        public decimal ZakupTowarowHandlowych { get; set; }
        /// <summary>Koszty uboczne zakupu.</summary>
        public decimal KosztyUboczneZakupu { get; set; }
        /// <summary>Wynagrodzenie.</summary>
        public decimal Wynagrodzenie { get; set; }
        /// <summary>Pozostałe wydatki.</summary>
        public decimal PozostaleWydatki { get; set; }
        /// <summary>Razem wydatki.</summary>
        public decimal RazemWydatki { get; set; }
        /// <summary>Kolumna wolna.</summary>
        public decimal KolumnaWolna { get; set; }
        /// <summary>
        /// Two further cost amounts kept alongside OpisKosztuBR; like the other amounts, they are
        /// not validated.
        /// </summary>
        public decimal KosztyBR16a { get; set; }
        public decimal KosztyBR16b { get; set; }
        /// <summary>Opis kosztu.</summary>
        public string OpisKosztuBR { get; set; }
        /// <summary>Uwagi.</summary>
        public string Uwagi { get; set; }

        /// <summary>Opcjonalne powiązanie z Dokumentem.</summary>
        public int? DokumentID { get; set; }
        /// <summary>
        /// Navigation for the nullable DokumentID; it is null when no document is linked or when it
        /// was not loaded.
        /// </summary>
        public virtual Dokument Dokument { get; set; }

        public string Error
        {
            get
            {
                // Null only when the date, number and description all pass; the chain stops at the
                // first failure and Error returns "Correct values".
                return (this["DataZdarzenia"] ?? this["NrDowoduKsiegowego"] ?? this["OpisZdarzenia"]) == null
                    ? null : "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "DataZdarzenia":
                        // default(DateTime) is DateTime.MinValue, the value of a new entry whose
                        // date was never set; any other date passes, with no range check.
                        if (DataZdarzenia == default(DateTime))
                            return "Wprowadź datę operacji";
                        break;
                    case "NrDowoduKsiegowego":
                        if (string.IsNullOrWhiteSpace(NrDowoduKsiegowego))
                            return "Wprowadź numer dowodu księgowego.";
                        break;
                    case "OpisZdarzenia":
                        if (string.IsNullOrWhiteSpace(OpisZdarzenia))
                            return "Wprowadź opis zdarzenia gospodarczego.";
                        break;
                }
                // Also reached for unknown columns and for every amount column, none of which is
                // validated.
                return null;
            }
        }
    }
}
