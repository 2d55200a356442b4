/*
 * Holds one customer's values only, with no logic. The Customers columns come first, followed by
 * the Debt and Bonus figures.
 */
using System;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A customer row (all Customers columns) with the open debt and the bonus balance.
    /// </summary>
    public class Customer
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Category { get; set; }
        public string DiscountCard { get; set; }
        public int DiscountType { get; set; }
        public decimal DiscountPercent { get; set; }
        public bool DebtTrading { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// RegDate and ModifiedDate may be null, and each has a user name beside it.
        /// </summary>
        public DateTime? RegDate { get; set; }
        public string RegUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string ModifiedUser { get; set; }
        /// <summary>
        /// Debt and Bonus are not nullable, so they read 0 until set.
        /// </summary>
        public decimal Debt { get; set; }
        public decimal Bonus { get; set; }
    }
}
