using System.Collections.Generic;
using System.Linq;
using TelneVik.Data;
using TelneVik.Data.Models;

// In namespace TelneVik, not TelneVik.Data.Managers: every caller also imports System.Windows.Forms,
// whose CurrencyManager would make the name ambiguous there.
namespace TelneVik
{
    /// <summary>
    /// Conversions between the default currency (rate 1) and the others. A rate says how much
    /// of the default currency one unit is worth, or, for a reverse rate, how many units one unit
    /// of the default currency buys.
    /// </summary>
    public static class CurrencyManager
    {
        public static CurrencyModel GetCurrency(string code, dboDataContext db)
        {
            return db.Currencies.Where(w => w.Code == code && w.IsActive)
                .Select(s => new CurrencyModel { Code = s.Code, Name = s.Name, CurrencyRate = s.CurrencyRate ?? 1, IsReverseRate = s.IsReverseRate })
                .FirstOrDefault();
        }

        /// <summary>
        /// The codes of the active currencies other than the default one.
        /// </summary>
        public static List<string> GetAlternativeCurrencyCodes(dboDataContext db)
        {
            return db.Currencies.Where(w => w.IsActive && w.CurrencyRate != 1).OrderBy(o => o.Code).Select(s => s.Code).ToList();
        }

        /// <summary>
        /// An amount in the currency given, in the default currency: 10 at rate 12000 gives 120000.
        /// </summary>
        public static decimal ExchangeToDefault(decimal amount, string currency, decimal? rate, dboDataContext db)
        {
            if (rate == null || rate <= 0 || rate == 1)
                return amount;
            return IsReverseRate(currency, db) ? decimal.Round(amount / rate.Value, 2) : amount * rate.Value;
        }

        /// <summary>
        /// An amount in the default currency, in the currency given: 120000 at rate 12000 gives 10.
        /// </summary>
        public static decimal ExchangeToCurrency(decimal amount, string currency, decimal? rate, dboDataContext db)
        {
            if (rate == null || rate <= 0 || rate == 1)
                return amount;
            return IsReverseRate(currency, db) ? amount * rate.Value : decimal.Round(amount / rate.Value, 2);
        }

        private static bool IsReverseRate(string currency, dboDataContext db)
        {
            return db.Currencies.Where(w => w.Code == currency).Select(s => s.IsReverseRate).FirstOrDefault();
        }
    }
}
