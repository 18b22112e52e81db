/*
 * Taxpayer entity holding identification numbers, contact and address data, logo and stamp images
 * with their print settings, and optional links to a tax office, voivodeship, taxpayer kind, VAT
 * form filler and country. It also holds the sale, warehouse and cash documents issued for the
 * taxpayer. Validation through IDataErrorInfo checks only Name: the indexer produces the message
 * and Error is derived from it.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations ;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class Podatnik : IDataErrorInfo
    {
        /// <summary>
        /// Creates Dokumenty, DokumentyMag and DokumentyKasowe as empty sets, so a document can be
        /// added to a fresh taxpayer without a null check.
        /// </summary>
        public Podatnik()

        {
            Dokumenty = new HashSet<Dokument>();
            DokumentyMag = new HashSet<DokumentMag>();
            DokumentyKasowe = new HashSet<DokumentKasowy>();
        }

        public int PodatnikID { get; set; }
        
        public string Name { get; set; }
        
        public string Adress { get; set; }
        
        public string Code { get; set; }
        
        public string City { get; set; }
        
        public string NIP { get; set; }

        public string Regon { get; set; }

        public string NRS { get; set; }

        public string MikrorachunekPodatkowy { get; set; }

        public string BDO { get; set; }

        public string EORI { get; set; }

        public string GLN { get; set; }

        public bool CzyJST { get; set; }

        public bool CzyGV { get; set; }

        public bool PodatnikZwolniony { get; set; }

        public string Phone { get; set; }

        public string Faks { get; set; }

        public string Email { get; set; }

        public string WWW { get; set; }

        public string MiejscowoscWystawiania { get; set; }

        public bool isLogo { get; set; }
        /// <summary>
        /// [MaxLength] with no length lets the image bytes use the provider's largest column type
        /// instead of a bounded one.
        /// </summary>
        [MaxLength]
        public byte[] LogoPhoto { get; set; }

        public bool DrukujPieczatkeIPodpis { get; set; }

        public bool DodajPieczatkePDF { get; set; }

        public bool isPieczatka { get; set; }
        [MaxLength]
        public byte[] Pieczatka { get; set; }

        /// <summary>
        /// These print settings are strings, so every reader must parse them; nothing here checks
        /// that they hold numbers.
        /// </summary>
        public string PieczatkaSkala { get; set; }  // np. "100" 
         
        public string LogoRozdzielczosc { get; set; }   // np. "300" 
       
        public string LogoOffsetX { get; set; }    // np. "0" 
      
        public string LogoOffsetY { get; set; }    // np. "0" 

        public bool TylkoWystawianieFaktur { get; set; } = false;

        public bool ZablokujRozliczaniePrzelewow { get; set; } = false;

        public decimal StanPoczatkowyKasy { get; set; } = 0;

        /// <summary>
        /// These four keys are nullable, so a taxpayer can exist without an office, voivodeship,
        /// kind or form filler. The spelling UrzadskarbowyID matches the key name in UrzadSkarbowy.
        /// </summary>
        public int? UrzadskarbowyID { get; set; }
        public virtual UrzadSkarbowy UrzadSkarbowy { get; set; }

        public int? WojewodztwoID { get; set; }
        public virtual Wojewodztwo Wojewodztwo { get; set; }

        public int? RodzajPodatnikaID { get; set; }
        public virtual RodzajPodatnika RodzajPodatnika { get; set; }

        public int? OsobaWypelniajacaVATID { get; set; }
        public virtual OsobaWypelniajacaVAT OsobaWypelniajacaVAT { get; set; }

        // Dane osoby fizycznej (dla rodzaju "Osoba fizyczna")
        public string NazwiskoOsobaFizyczna { get; set; }
        public string PierwszeImieOsobaFizyczna { get; set; }
        /// <summary>
        /// DateTime? lets a missing birth date stay null instead of being DateTime.MinValue.
        /// </summary>
        public DateTime? DataUrodzeniaOsobaFizyczna { get; set; }
        public string PeselOsobaFizyczna { get; set; }

        // Dane pelnomocnika
        public string NazwiskoPelnomocnika { get; set; }
        public string PierwszeImiePelnomocnika { get; set; }
        public DateTime? DataUrodzeniaPelnomocnika { get; set; }
        /// <summary>
        /// Unlike the natural person's PESEL, which is a string, this is a non-nullable long, so an
        /// unset value reads as 0 rather than null.
        /// </summary>
        public long PeselPelnomocnika { get; set; }

        /// <summary>
        /// Country is free text kept alongside the KrajID link; nothing in this class keeps the two
        /// in step.
        /// </summary>
        public string Country { get; set; }

        public int? KrajID { get; set; }
        public virtual Kraj Kraj { get; set; }
        
        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public string Poczta { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }
        public virtual ICollection<Dokument> Dokumenty { get; set; }
        public virtual ICollection<DokumentMag> DokumentyMag { get; set; }
        public virtual ICollection<DokumentKasowy> DokumentyKasowe { get; set; }

        /// <summary>
        /// Null when Name passes the indexer's check; otherwise a fixed text, not the indexer's own
        /// message.
        /// </summary>
        public string Error => this["Name"] == null
            ? null
            : "Correct values";

        /// <summary>
        /// Only "Name" is checked: a null, empty or whitespace-only name gives the Polish prompt.
        /// Any other column name, including an unknown one, returns null.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    if (string.IsNullOrWhiteSpace(Name))
                        return "Proszę podać nazwę firmy podatnika.";
                }

                return null;
            }
        }
    }
}
