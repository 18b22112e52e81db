using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace FakturaData
{
    /// <summary>
    /// Deklaracja VAT-IUD - zbiorcze informacje o dostawach towarow
    /// i swiadczonych uslugach w rozliczeniu kwartalnym.
    /// </summary>
    public class DeklaracjaVIUD : IDataErrorInfo
    {
        /// <summary>
        /// New declarations start as an original filing with no lines.
        /// </summary>
        public DeklaracjaVIUD()
        {
            Pozycje = new HashSet<DeklaracjaVIUDPozycja>();
            CelZlozenia = $"Złożenie deklaracji";
        }

        public int DeklaracjaVIUDId { get; set; }

        /// <summary>Rok okresu rozliczeniowego (YYYY).</summary>
        public int Rok { get; set; }

        /// <summary>Kwartal okresu rozliczeniowego (1-4).</summary>
        public int Kwartal { get; set; }

        /// <summary>Data wystawienia deklaracji.</summary>
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Cel zlozenia (np. "Złożenie deklaracji", "Korekta").
        /// </summary>
        public string CelZlozenia { get; set; }

        /// <summary>Numer referencyjny deklaracji.</summary>
        public string NumerReferencyjny { get; set; }

        /// <summary>Podatnik - nadawca deklaracji.</summary>
        public int PodatnikID { get; set; }
        public virtual Podatnik Podatnik { get; set; }

        public virtual ICollection<DeklaracjaVIUDPozycja> Pozycje { get; set; }

        /// <summary>Suma podatku z wszystkich pozycji.</summary>
        [NotMapped]
        public decimal SumaVAT
        {
            // Sums only the lines currently loaded into the collection; it returns 0 for an empty
            // or null collection.
            get { return Pozycje != null ? Pozycje.Sum(p => p.KwotaVAT) : 0; }
        }

        public string Error
        {
            // Returns null when both checks pass and a non-null text when either fails; the
            // returned text is not the actual message.
            get
            {
                if (this["Rok"] == null && this["Kwartal"] == null)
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
                    case "Rok":
                        // Range check, inclusive at both ends: 2000 and 2100 pass, 1999 fails.
                        if (Rok >= 2000 && Rok <= 2100)
                        {
                            return null;
                        }
                        return "Proszę podać poprawny rok deklaracji.";
                    case "Kwartal":
                        // Only quarters 1 to 4 pass; the default value 0 fails until a quarter is
                        // set.
                        if (Kwartal >= 1 && Kwartal <= 4)
                        {
                            return null;
                        }
                        return "Proszę podać kwartał (1-4).";
                    default:
                        return null;
                }
            }
        }
    }

    /// <summary>
    /// Pozycja deklaracji VAT-IUD.
    /// </summary>
    public class DeklaracjaVIUDPozycja
    {
        /// <summary>
        /// One line of the declaration, owned by a declaration through the non-nullable
        /// DeklaracjaVIUDId.
        /// </summary>
        public int DeklaracjaVIUDPozycjaID { get; set; }

        public int DeklaracjaVIUDId { get; set; }
        public virtual DeklaracjaVIUD DeklaracjaVIUD { get; set; }

        /// <summary>
        /// Czy sprzedaz z terenu Polski (true),
        /// czy sprzedaz z innego kraju UE (false).
        /// </summary>
        public bool ZPolski { get; set; }

        /// <summary>ISO kraju wysylki.</summary>
        public string KrajWysylki { get; set; }

        /// <summary>ISO kraju konsumpcji (docelowy, odbiorca).</summary>
        public string KrajKonsumpcji { get; set; }

        /// <summary>Oznaczenie rodzaju stawki VAT.</summary>
        public string RodzajStawki { get; set; }

        /// <summary>Stawka VAT (wyrazona liczbowo: 23, 8, 5, 0).</summary>
        public decimal StawkaVAT { get; set; }

        /// <summary>Wartosc netto (podstawa).</summary>
        public decimal WartoscNetto { get; set; }

        /// <summary>Kwota podatku VAT.</summary>
        public decimal KwotaVAT { get; set; }

        /// <summary>
        /// Opis sekcji pozycji.
        /// </summary>
        [NotMapped]
        public string SekcjaOpis
        {
            // Display-only label, not stored.
            get { return ZPolski ? "Z Polski" : "Z innego kraju UE"; }
        }
    }
}
