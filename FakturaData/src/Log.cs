using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace FakturaData
{
    /// <summary>
    /// Entity Log
    /// </summary>
    public class Log
    {
        /// <summary>
        /// ID in table
        /// </summary>
        public int LogID { get; set; }

        /// <summary>
        /// Free-text label of the logged operation, paired with the event type enum.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Data operacji
        /// </summary>
        public DateTime DataOperacji { get; set; }
        
        /// <summary>
        /// enum typZdarzeniaEnum
        /// </summary>
        public TypZdarzeniaEnum TypZdarzeniaEnum { get; set; }
    }
}
