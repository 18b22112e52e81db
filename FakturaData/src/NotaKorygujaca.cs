/*
 * A correction note tied to an invoice (Dokument), with optional issuing and receiving
 * contractors, holding the note and invoice numbers and the text before and after correction.
 * IDataErrorInfo validation covers the note number, both texts and the invoice link; the date and
 * the contractors are not checked.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class NotaKorygujaca : IDataErrorInfo
    {
        public int NotaKorygujacaId { get; set; }
        public string NumerNoty { get; set; }
        public string NumerFaktury { get; set; }
        public DateTime Datawystawienia { get; set; }
        public string TrescPrzedKorekta { get; set; }
        public string TrescPoKorekcie { get; set; }

        public int DokumentId { get; set; }
        public virtual Dokument Dokument { get; set; }

        /// <summary>
        /// Nullable, so a note can be saved without an issuer or recipient contractor; only
        /// DokumentId is required by the checks below.
        /// </summary>
        public int? WystawcaNotyKotrahentId { get; set; }
        public virtual Kotrahent WystawcaNotyKotrahent { get; set; }

        public int? OdbiorcaNotyKotrahentId { get; set; }
        public virtual Kotrahent OdbiorcaNotyKotrahent { get; set; }

        public string Error
        {
            get
            {
                // Null only when all four checks pass; the ?? chain stops at the first failure,
                // and Error then returns "Correct values".
                return (this["NumerNoty"] ?? this["TrescPrzedKorekta"] ?? this["TrescPoKorekcie"] ?? this["DokumentId"]) == null ? null : "Correct values";
            }
        }


        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "NumerNoty":
                        // IsNullOrEmpty, unlike the whitespace checks in other classes, lets a
                        // value made only of spaces pass.
                        if (string.IsNullOrEmpty(NumerNoty))
                            return "Proszę podać numer noty";
                        break;
                    case "TrescPrzedKorekta":
                        if (string.IsNullOrEmpty(TrescPrzedKorekta))
                            return "Proszę podać treść przed korektą";
                        break;
                    case "TrescPoKorekcie":
                        if (string.IsNullOrEmpty(TrescPoKorekcie))
                            return "Proszę podać treść po korektą";
                        break;
                    case "DokumentId":
                        // Zero, the int default, means no invoice has been picked yet.
                        if (DokumentId <= 0)
                            return "Proszę wybrać fakturę";
                        break;

                }

                return null;
            }
        }
    }
}
