namespace FakturaData
{
    /// <summary>
    /// Nazwa kontrahenta dla dokumentu magazynowego: zapisana na dokumencie,
    /// inaczej z powiązanego <c>Kotrahent</c>.
    /// </summary>
    public static class KontrahentMagSnapshotExtensions
    {
        public static string NazwaKontrahentaZMagazynu(this DokumentMag dok)
        {
            if (dok == null) return string.Empty;
            // Only an empty or null stored name falls back to the contractor, so a whitespace name
            // is still returned.
            if (!string.IsNullOrEmpty(dok.NazwaKontrahentaMag)) return dok.NazwaKontrahentaMag;
            return dok.Kotrahent?.Name ?? string.Empty;
        }
    }
}
