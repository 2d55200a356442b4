/*
 * Holds one currency's list row, including whether it is active and who last changed it.
 */
using System;

namespace TelneVik.Data.Models
{
    public class CurrencyListModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal CurrencyRate { get; set; }
        /// <summary>
        /// A read-only alias of CurrencyRate, so setting CurrencyRate changes it too.
        /// </summary>
        public decimal Rate => CurrencyRate;
        public bool IsReverseRate { get; set; }
        public bool IsActive { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string ModifiedUserName { get; set; }
    }
}
