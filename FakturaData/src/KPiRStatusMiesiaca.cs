using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    /// <summary>
    /// Status miesiaca w KPiR dla danego miesiaca i roku.
    /// </summary>
    public class KPiRStatusMiesiaca
    {
        /// <summary>
        /// One row per month and year; the key pair is Miesiac plus Rok.
        /// </summary>
        public int KPiRStatusMiesiacaId { get; set; }
        public int Miesiac { get; set; }
        public int Rok { get; set; }
    }
}
