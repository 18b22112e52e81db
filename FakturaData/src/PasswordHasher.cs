using System;
using System.Security.Cryptography;

namespace FakturaData
{
    /// <summary>
    /// Bezpieczne haszowanie hasel: PBKDF2-SHA256, losowa sol per haslo, 100 000 iteracji.
    /// Format zapisu: PBKDF2$&lt;iteracje&gt;$&lt;base64 soli&gt;$&lt;base64 hasza&gt;
    /// </summary>
    public static class PasswordHasher
    {
        /// <summary>
        /// Version prefix that tells hashed values apart from old plain-text values.
        /// </summary>
        private const string Prefiks = "PBKDF2$";
        private const int Iteracje = 100_000;
        private const int RozmiarSoli = 16;
        private const int RozmiarHasha = 32;

        /// <summary>Sprawdza, czy zapisana wartosc zostala wczesniej zahashowana (prefiks wersji).</summary>
        public static bool CzyZahashowane(string zapisane)
        {
            return zapisane != null && zapisane.StartsWith(Prefiks, StringComparison.Ordinal);
        }

        /// <summary>Haszuje haslo do postaci PBKDF2$&lt;iteracje&gt;$&lt;sol b64&gt;$&lt;hasz b64&gt;.</summary>
        public static string Zahashuj(string haslo)
        {
            // A null password is hashed as an empty string instead of throwing.
            haslo ??= "";
            var sol = RandomNumberGenerator.GetBytes(RozmiarSoli);
            var hasz = Rfc2898DeriveBytes.Pbkdf2(
                haslo,
                sol,
                Iteracje,
                HashAlgorithmName.SHA256,
                RozmiarHasha);
            // Four parts split by '$', e.g. "PBKDF2$100000$<salt>$<hash>"; Zweryfikuj depends on
            // exactly four parts.
            return Prefiks + Iteracje + "$" + Convert.ToBase64String(sol) + "$" + Convert.ToBase64String(hasz);
        }

        /// <summary>
        /// Weryfikuje haslo. Zapisane w starym formacie (plaintext, bez prefiksu) — porownuje wprost
        /// (wsteczna zgodnosc); zapisane w formacie zahashowanym — parsuje i porownuje w stalym czasie.
        /// </summary>
        public static bool Zweryfikuj(string podane, string zapisane)
        {
            // Nulls become empty strings, so null stored and null given match in the plain-text
            // branch.
            zapisane ??= "";
            podane ??= "";

            // A value without the prefix is compared as plain text, byte for byte.
            if (!CzyZahashowane(zapisane))
                return string.Equals(podane, zapisane, StringComparison.Ordinal);

            try
            {
                var czesci = zapisane.Split('$');
                if (czesci.Length != 4)
                    return false;

                // Iterations are read from the stored value, so older hashes still verify if the
                // constant changes.
                var iteracje = int.Parse(czesci[1]);
                var sol = Convert.FromBase64String(czesci[2]);
                var oczekiwane = Convert.FromBase64String(czesci[3]);

                var wynik = Rfc2898DeriveBytes.Pbkdf2(
                    podane,
                    sol,
                    iteracje,
                    HashAlgorithmName.SHA256,
                    oczekiwane.Length);
                // Comparison time does not depend on where the bytes differ.
                return CryptographicOperations.FixedTimeEquals(wynik, oczekiwane);
            }
            catch
            {
                // Bad numbers or Base64 make verification fail instead of throwing.
                return false;
            }
        }
    }
}
