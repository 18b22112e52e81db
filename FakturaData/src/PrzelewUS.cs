/*
 * Transfer order with separate blocks for the payer, the tax office, ZUS and a general recipient
 * and ordering party. It also carries identifier type, year, period and form-symbol lookups,
 * amount, date, title, and the paid and print-on-form flags. Only RodzajPrzelewuID is required;
 * the other lookup keys are nullable and can be left empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class PrzelewUS
    {
        public int PrzelewUSID { get; set; }
        
        /// <summary>
        /// Non-nullable, so every transfer needs a RodzajPrzelewu row; that row's
        /// RodzajPrzelewuEnum gives the kind of transfer to code.
        /// </summary>
        public int RodzajPrzelewuID { get; set; }

        public virtual RodzajPrzelewu RodzajPrzelewu { get; set; }

        public string NazwaPodatnika { get; set; }

        public string AdresPodatnika { get; set; }

        public string NumerRachunku { get; set; }

        public string Identyfikator { get; set; }

        public int? TypIdentyfikatoraID { get; set; }
        public virtual TypIdentyfikatora TypIdentyfikatora { get; set; }

        public string NazwaIAdresUS { get; set; }

        public string NumerRachunkuUS { get; set; }

        public int? TypPrzelewuID { get; set; }

        public virtual TypPrzelewu TypPrzelewu { get; set; }

        public int? NumerRokuID { get; set; }

        public virtual NumerRoku NumerRoku { get; set; }

        /// <summary>
        /// decimal keeps the amount exact in base-10 fractions, with no binary floating-point
        /// rounding.
        /// </summary>
        public decimal Kwota { get; set; }

        public int? IdentyfikatorOkresuID { get; set; }

        public virtual IdentyfikatorOkresu IdentyfikatorOkresu { get; set; }

        public int? SymbolFormularzaID { get; set; }

        public virtual SymbolFormularza SymbolFormularza { get; set; }

        public int? TypZUSPrzelewID { get; set; }

        public virtual TypZUSPrzelew TypZUSPrzelew { get; set; }

        public string NumerRachunkuZUS { get; set; }

        public int? TypWplatyZUSID { get; set; }

        public virtual TypWplatyZUS TypWplatyZUS { get; set; }

        public string ZUSDeklaracja { get; set; }

        public string NumerDeklaracji { get; set; }

        public string IdentyfikatorZobowiazania { get; set; }

        public string IdentyfikatorUuzupelniajacy { get; set; }

        public string NazwaOdbiorcy { get; set; }

        public string AdresOdbiorcy { get; set; }

        public string BankOdbiorcy { get; set; }

        public string SymbolRachunkuOdbiorcy { get; set; }

        public string NumerRachunkuOdbiorcy { get; set; }

        public string NazwaZleceniodawcy { get; set; }

        public string AdresZleceniodawcy { get; set; }

        public string BankZleceniodawcy { get; set; }

        public string SymbolRachunkuZleceniodawcy { get; set; }

        public string NumerRachunkuZleceniodawcy { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unassigned transfer date is DateTime.MinValue, not null.
        /// </summary>
        public DateTime DataPrzelewu { get; set; }

        public string Tytulem { get; set; }

        /// <summary>
        /// Zaplacono and DrukNaformularzu are plain stored flags; nothing in this class reacts to
        /// them.
        /// </summary>
        public bool Zaplacono { get; set; }

        public bool DrukNaformularzu { get; set; }
    }
}
