using System.Collections.Generic;

namespace FakturaData
{
    /// <summary>
    /// Delivery terms entry, joined to documents by WarunekDostawyID.
    /// </summary>
    public class WarunekDostawy
    {
        public WarunekDostawy()
        {
            Dokumenty = new HashSet<Dokument>();
        }
        public string Name { get; set; } 
        public int WarunekDostawyID { get; set; } //wprowadzany na podstawie Incoterms (np. EXW, FCA, FAS, FOB, CFR, CIF, CPT, CIP, DAF, DES, DEQ, DDU, DDP, itd.)
        public string Symbol { get; set; } // np. "DU" dla dostawy tu, "EXW" dla dostawy Ex Works
        
        // Navigation properties
        public virtual ICollection<Dokument> Dokumenty { get; set; }
    }
}
