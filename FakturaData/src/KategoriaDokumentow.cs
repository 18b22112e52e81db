/*
 * Document category record pairing a stored name with its enum value.
 */
namespace FakturaData;

public class KategoriaDokumentow
{
    public int KategoriaDokumentowID { get; set; }
    public string Name { get; set; }
    public KategorieDokumentowEnum KategorieDokumentowEnum { get; set; }
}
