/*
 * A raw imported payment line kept verbatim, with its source file name and the time it was
 * imported.
 */
using System;

namespace FakturaData
{
    public class RejestrPlatnosci
    {
        public int RejestrPlatnosciID { get; set; }

        public string SourceFile { get; set; }

        public string RawLine { get; set; }

        public DateTime ImportedAt { get; set; }
    }
}
