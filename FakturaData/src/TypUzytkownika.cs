/*
 * User type record pairing a stored name with its enum value.
 */
namespace FakturaData;

public class TypUzytkownika
{
    public int    TypUzytkownikaID { get; set; }
    public string Name             { get; set; }

    public TypUzytkownikaEnum TypUzytkownikaEnum { get; set; }
}
