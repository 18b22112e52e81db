using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    /// <summary>
    /// Record of an invoice submitted to the Polish National e-Invoice System (KSeF).
    /// </summary>
    [Table("KSeFInvoices")]
    public class KSeFInvoice
    {
        /// <summary>
        /// Explicit key, since the ID name carries the KSeF prefix.
        /// </summary>
        [Key]
        public int KSeFInvoiceID { get; set; }

        /// <summary>KSeF invoice number.</summary>
        [MaxLength(250)]
        public string KSeFNumber { get; set; }

        /// <summary>Current status.</summary>
        [MaxLength(50)]
        public string KSeFStatus { get; set; }

        /// <summary>Reference number.</summary>
        [MaxLength(250)]
        public string KSeFReferenceNumber { get; set; }

        /// <summary>KSeF session reference number.</summary>
        [MaxLength(250)]
        public string KSeFSessionRef { get; set; }

        /// <summary>Invoice number as it appears on the invoice document.</summary>
        [MaxLength(100)]
        public string InvoiceNumber { get; set; }

        /// <summary>Invoice type.</summary>
        [MaxLength(20)]
        public string InvoiceType { get; set; }

        /// <summary>KSeF-assigned identifier.</summary>
        [MaxLength(250)]
        public string InvoiceIdentifier { get; set; }

        /// <summary>NIP of the invoice issuer (seller).</summary>
        [MaxLength(20)]
        public string SellerNIP { get; set; }

        /// <summary>NIP of the invoice recipient (buyer).</summary>
        [MaxLength(20)]
        public string BuyerNIP { get; set; }

        /// <summary>Gross amount.</summary>
        public decimal? AmountGross { get; set; }

        /// <summary>Hash of the invoice.</summary>
        [MaxLength(100)]
        public string InvoiceHash { get; set; }

        /// <summary>Error message if submission failed.</summary>
        public string ErrorMessage { get; set; }

        /// <summary>Date of submission to KSeF.</summary>
        public DateTime? SentDate { get; set; }

        /// <summary>Invoice date.</summary>
        public DateTime? InvoiceDate { get; set; }

        /// <summary>Acquisition date.</summary>
        public DateTime? AcquisitionDate { get; set; }

        /// <summary>
        /// Set by the application; the model has no default or auto-update for it.
        /// </summary>
        public DateTime CreatedAt { get; set; }

        public DateTime UpdatedAt { get; set; }
    }
}
