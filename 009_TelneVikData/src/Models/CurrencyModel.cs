/*
 * CurrencyManager.GetCurrency fills this from an active currency, and a missing rate becomes 1.
 */
namespace TelneVik.Data.Models
{
    public class CurrencyModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal CurrencyRate { get; set; }
        public bool IsReverseRate { get; set; }
    }
}
