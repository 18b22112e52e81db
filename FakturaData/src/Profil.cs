/*
 * Permission model in which a profile owns one allow row per module (ProfilModul).
 * Per-document-group issue, edit and delete flags live in ProfilGrupaDokumentu, and each row
 * points back to its profile through ProfilID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FakturaData
{
    // Profil = nazwany zestaw uprawnien. Uzytkownik wskazuje profil
    // ktory decyduje jakie moduly widzi i jakie grupy dokumentow moze wystawiac/edytowac/usunac.
    public class Profil
    {
        public int ProfilID { get; set; }
        public string Name { get; set; }

        public bool CzyAdministrator { get; set; }

        public bool CzySystemowy { get; set; }

        /// <summary>
        /// No constructor creates this collection, so it can be null on a newly built Profil. Group
        /// permission rows have no collection on Profil and are reachable only through their
        /// ProfilID.
        /// </summary>
        public virtual ICollection<ProfilModul> Moduly { get; set; }
    }

    public class ProfilModul
    {
        public int ProfilModulID { get; set; }
        public int ProfilID { get; set; }
        public virtual Profil Profil { get; set; }
        /// <summary>
        /// Modul and Grupa are enum values stored on the row itself, and they identify which module
        /// or document group the flags apply to.
        /// </summary>
        public ModulAplikacji Modul { get; set; }
        public bool Dozwolony { get; set; }
    }

    public class ProfilGrupaDokumentu
    {
        public int ProfilGrupaDokumentuID { get; set; }
        public int ProfilID { get; set; }
        public virtual Profil Profil { get; set; }
        public GrupaDokumentow Grupa { get; set; }
        public bool Wystawianie { get; set; }
        public bool Edycja { get; set; }
        public bool Usuwanie { get; set; }
    }
}
