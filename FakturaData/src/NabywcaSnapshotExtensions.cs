/*
 * Resolves buyer details for a Dokument: when the document carries its own non-empty NazwaNabywcy,
 * each field is read from the document's own buyer columns, otherwise from the linked Kotrahent.
 * Every method returns an empty string instead of null, whether the document, its Kotrahent or the
 * chosen field is null. All methods decide on NazwaNabywcy alone, so for a given document every
 * field comes from the same source, either the document's copy or the contractor.
 */
using System.ComponentModel.DataAnnotations;

namespace FakturaData
{
    public static class NabywcaSnapshotExtensions
    {
        public static string NazwaNabywcyZFaktury(this Dokument dok)
        {
            // A null document yields an empty string rather than throwing.
            if (dok is null) return string.Empty;
            // A non-empty stored name marks the document as carrying its own buyer copy; an empty
            // string counts as absent, like null.
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.NazwaNabywcy;
            // Falls back to the linked contractor; a null Kotrahent or a null Name also gives an
            // empty string.
            return dok.Kotrahent?.Name ?? string.Empty;
        }

        public static string NIPNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            // The test is on NazwaNabywcy, not NIPNabywcy: a document with a stored name but null
            // NIP returns an empty string and does not fall back to the contractor's NIP. The same
            // holds for every field below.
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.NIPNabywcy ?? string.Empty;
            return dok.Kotrahent?.NIP ?? string.Empty;
        }

        public static string AdresNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.AdresNabywcy ?? string.Empty;
            return dok.Kotrahent?.Adress ?? string.Empty;
        }

        public static string KodNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.KodNabywcy ?? string.Empty;
            return dok.Kotrahent?.Code ?? string.Empty;
        }

        public static string MiejscowoscNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.MiejscowoscNabywcy ?? string.Empty;
            return dok.Kotrahent?.City ?? string.Empty;
        }

        public static string RegonNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.RegonNabywcy ?? string.Empty;
            return dok.Kotrahent?.Regon ?? string.Empty;
        }

        public static string TelefonNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.TelefonNabywcy ?? string.Empty;
            return dok.Kotrahent?.Phone ?? string.Empty;
        }

        public static string FaksNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.FaksNabywcy ?? string.Empty;
            return dok.Kotrahent?.Faks ?? string.Empty;
        }

        public static string EmailNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.EmailNabywcy ?? string.Empty;
            return dok.Kotrahent?.Email ?? string.Empty;
        }

        public static string WWWNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.WWWNabywcy ?? string.Empty;
            return dok.Kotrahent?.WWW ?? string.Empty;
        }

        public static string SymbolNabywcyZFaktury(this Dokument dok)
        {
            if (dok is null) return string.Empty;
            if (!string.IsNullOrEmpty(dok.NazwaNabywcy))
                return dok.SymbolNabywcy ?? string.Empty;
            return dok.Kotrahent?.Symbol ?? string.Empty;
        }
    }
}
