/*
 * Stored shop connection settings (server, port, database, prefix, credentials, host, API key and
 * order status) tied by a required ZrodloDanychID to a data-source row. Validation through
 * IDataErrorInfo covers only Name.
 */
using System.ComponentModel;

namespace FakturaData
{
    public class PolaczenieSklepu : IDataErrorInfo
    {
        public int PolaczenieSklepuID { get; set; }
        public string Name { get; set; }
        public string Server { get; set; }
        public int Port { get; set; }
        public string BazaDanychName { get; set; }
        public string Prefix { get; set; }
        public string Uzytkownik { get; set; }
        public string Haslo { get; set; }
        public string HostName { get; set; }
        public string KluczAPI { get; set; }
        public string StatusZamowien { get; set; }
        /// <summary>
        /// This key is non-nullable, so every connection refers to a data source; it stays 0 if it
        /// is never assigned.
        /// </summary>
        public int ZrodloDanychID { get; set; }

        public virtual ZrodloDanych ZrodloDanych { get; set; }

        /// <summary>
        /// Null when Name is filled; otherwise a fixed text rather than the indexer's message.
        /// </summary>
        public string Error => this["Name"] == null
            ? null
            : "Correct values";

        /// <summary>
        /// A whitespace-only name fails just like an empty one; Server, Port and every other column
        /// return null.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    if (string.IsNullOrWhiteSpace(Name))
                        return "Proszę podać nazwę połączenia.";
                }

                return null;
            }
        }
    }
}
