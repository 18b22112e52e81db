using System;

namespace FakturaData
{
    /// <summary>
    /// Wpis w historii wysyłek emaili windykacyjnych.
    /// </summary>
    public class HistoriaWysylkiWindykacyjnej
    {
        /// <summary>
        /// One row per send attempt, failed sends included, so a document can have many entries.
        /// </summary>
        public int HistoriaWysylkiWindykacyjnejId { get; set; }

        public int DokumentID { get; set; }
        public virtual Dokument Dokument { get; set; }

        public TypWezwaniaEnum TypWezwaniaEnum { get; set; }

        public DateTime DataWyslania { get; set; }

        /// <summary>Email, na który wysłano.</summary>
        public string Email { get; set; }

        /// <summary>
        /// When false, Blad holds the error text from that attempt.
        /// </summary>
        public bool Sukces { get; set; }

        public string Blad { get; set; }
    }
}
