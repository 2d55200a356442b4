/*
 * Holds values only, with no logic. The payment sums (ATM, Cash, AnotherPayment, Bonus, Debt) and
 * Discount are nullable, so a missing total stays null, not zero.
 */
using System;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A paid cheque with its payments totalled by type (ChequeQueries aliases).
    /// </summary>
    public class Cheque
    {
        public int ChequeID { get; set; }
        public string Customer { get; set; }
        /// <summary>
        /// Nullable, so a cheque can carry no customer id.
        /// </summary>
        public int? CustomerID { get; set; }
        public decimal? Discount { get; set; }
        public decimal? ATM { get; set; }
        public decimal? Cash { get; set; }
        public decimal? AnotherPayment { get; set; }
        public decimal? Bonus { get; set; }
        public decimal? Debt { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Date must have a value; ModifiedDate may be null.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
        public int SessionID { get; set; }
        public string UserName { get; set; }
        public bool OFDRegistered { get; set; }
        public string Notes { get; set; }
        public bool Synced { get; set; }
    }
}
