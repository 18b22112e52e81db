/*
 * Vehicle record for the mileage log, holding registration and technical data, owner contact
 * details, a mileage rate, insurance and inspection dates, and the car's expenses and trips. The
 * constructor creates both collections empty. IDataErrorInfo validation checks only the
 * registration number.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace FakturaData
{
    public class Samochod : IDataErrorInfo
    {
        public Samochod()
        {
            Wydatki = new HashSet<KilometrowkaWydatek>();
            Przejazdy = new HashSet<Przejazd>();
        }

        public int SamochodId { get; set; }
        public string Name { get; set; }
        public string NumerRejestracyjny { get; set; }
        public DateTime? DataRejestracji { get; set; }
        public string MarkaiModel { get; set; }
        public string VIN { get; set; }
        public string NumerSilnika { get; set; }
        public string Firma { get; set; }
        public string ImieINazwisko { get; set; }
        public string Adres { get; set; }
        public string Kod { get; set; }
        public string Miejscowosc { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
        public string TelKomorkowy { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Engine capacity is stored as text, so no numeric range is enforced on it.
        /// </summary>
        public string PojemnoscSilnika { get; set; }
        public bool isCiezarowy { get; set; }
        /// <summary>
        /// The rate is stored per car, while Przejazd keeps its own Stawka; nothing in this class
        /// copies one to the other.
        /// </summary>
        public decimal StawkaKilometrowki { get; set; }
        public int IloscOsob { get; set; }
        public int Ladownosc { get; set; }
        public DateTime? BadanieTechniczne { get; set; }
        public DateTime? Ubezpieczenie { get; set; }
        public bool isACOC { get; set; }
        public decimal SumaPolisyAC { get; set; }
        public int StanLicznika { get; set; }
        public DateTime? StanData { get; set; }
        public int PrzegladCoKM { get; set; }
        public int PrzegladCoMSC { get; set; }
        public DateTime? OstatniPrzeglad { get; set; }
        /// <summary>
        /// NastepnyPrzegladDo is a stored date; this class does not derive it from OstatniPrzeglad,
        /// PrzegladCoKM or PrzegladCoMSC.
        /// </summary>
        public DateTime? NastepnyPrzegladDo { get; set; }

        public virtual ICollection<KilometrowkaWydatek> Wydatki { get; set; }
        public virtual ICollection<Przejazd> Przejazdy { get; set; }

        /// <summary>
        /// Null when NumerRejestracyjny is filled in. Name, VIN and every other field are never
        /// checked, so a car without a name passes.
        /// </summary>
        public string Error => this["NumerRejestracyjny"] == null
            ? null
            : "Correct values";

        public string this[string columnName]
        {
            get
            {
                if (columnName == "NumerRejestracyjny")
                {
                    if (string.IsNullOrWhiteSpace(NumerRejestracyjny))
                        return "Proszę podać numer rejestracyjny.";
                }

                return null;
            }
        }
    }
}
