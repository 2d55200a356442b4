using System;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A payment to or from a contractor in the payments list.
    /// </summary>
    public class Payment
    {
        public int Id { get; set; }
        public string Contractor { get; set; }
        public string Document { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public decimal? CurrencyRate { get; set; }
        public DateTime DateTime { get; set; }
        public PaymentClass Class { get; set; }
        public string Notes { get; set; }
        public string ModifiedUser { get; set; }
        public DateTime ModifiedDate { get; set; }
        public bool IsActive { get; set; }
    }
}
