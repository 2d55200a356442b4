namespace TelneVik.Data.Models
{
    /// <summary>
    /// A payment being entered: the amount in the default currency and in the currency paid.
    /// </summary>
    public class ChequePayment
    {
        public decimal Amount { get; set; }
        public decimal AmountInCurrency { get; set; }
        public string Currency { get; set; }
        public decimal CurrencyRate { get; set; }
    }
}
