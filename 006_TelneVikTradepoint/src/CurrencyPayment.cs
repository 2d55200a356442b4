/*
 * Pairs an amount with a rate and derives their product.
 */
namespace TelneVik.Tradepoint
{
    public class CurrencyPayment
    {
        public decimal Amount { get; set; }
        public decimal Rate { get; set; }
        /// <summary>
        /// Recomputed on each read, so 100 at 1.5 gives 150.
        /// </summary>
        public decimal AmountRate { get { return Amount * Rate; } }
    }
}
