/*
 * Application user record with name, password, user type and optional profile. Only Name is
 * validated, so Password may be empty.
 */
using System.ComponentModel;

namespace FakturaData
{
    public class Uzytkownik : IDataErrorInfo
    {
        public int    UzytkownikID    { get; set; }
        public string Name            { get; set; }
        public string Password        { get; set; }
        public int    TypUzytkownikaID { get; set; }
        public virtual TypUzytkownika TypUzytkownika { get; set; }
        /// <summary>
        /// ProfilID is nullable, so a user can exist without a profile. TypUzytkownikaID is a plain
        /// int and always holds some value.
        /// </summary>
        public int? ProfilID { get; set; }
        public virtual Profil Profil { get; set; }

        #region IDataErrorInfo

        public string Error
        {
            get { return (this["Name"] == null) ? null : "Correct values"; }
        }

        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                    if (string.IsNullOrWhiteSpace(Name))
                        return "Proszę podać imię i nazwisko użytkownika.";

                return null;
            }
        }
        #endregion
    }
}
