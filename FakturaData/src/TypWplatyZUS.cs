namespace FakturaData
{
    /// <summary>
    /// ZUS payment form type, with its symbol and full name.
    /// </summary>
    public class TypWplatyZUS
    {
        public int TypWplatyZUSID { get; set; }

        /// <summary>
        /// Symbol formularza ZUS, np. DRA, RCA, DMU, ZEW
        /// </summary>
        public string Symbol { get; set;}
        
        public string FullName { get; set;}
    }
}
