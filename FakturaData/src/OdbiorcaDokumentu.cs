/*
 * A person who receives documents, with name, surname, email, default and recipient flags, and an
 * optional stamp image stored as bytes with a scale text. Validation requires only Name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    public class OdbiorcaDokumentu : System.ComponentModel.IDataErrorInfo
    {
        public int OdbiorcaDokumentuID { get; set; }
        public string Name { get; set; }
        public string Nazwisko { get; set; }
        public bool isDomyslny { get; set; }
        public bool isOdbiorca { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// MaxLength with no length lets Entity Framework map the stamp bytes to the largest column
        /// size the database allows.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength]
        public byte[] Pieczatka { get; set; }
        public string PieczatkaSkala { get; set; }

        /// <summary>"Name Nazwisko" joined for display.</summary>
        [NotMapped]
        public string PelnaNazwa => $"{Name} {Nazwisko}".Trim();

        public string Error
        {
            get
            {
                // Null only when Name is non-blank, otherwise "Correct values"; Nazwisko and Email
                // are not checked.
                return this["Name"] == null ? null : "Correct values";
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Name":
                        if (string.IsNullOrWhiteSpace(Name))
                            return "Proszę podać imię (nazwę).";
                        break;
                }

                return null;
            }
        }
    }
}
