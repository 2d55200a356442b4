/*
 * Reads active currencies with a positive rate from the database and maps them to a small Currency
 * model that converts amounts to and from the default currency. Each query opens its own data
 * context and disposes it before returning, so callers get plain objects with no open context.
 * Whether Currency multiplies or divides by Rate depends on IsReverseRate.
 */
using System.Collections.Generic;
using System.Linq;
using TelneVik.Data;

namespace TelneVik.Tradepoint.Queries
{
    public class ActiveCurrencies
    {
        public static List<Currency> GetCashCurrencies()
        {
            using (var dc = Program.GetDboDataContext())
            {
                return dc.Currencies
                    .Where(item => 
                        item.IsActive &&
                        item.CurrencyRate > 0)
                    .Select(item => new Currency
                    {
                        Code = item.Code,
                        Name = item.Name,
                        Rate = item.CurrencyRate ?? 1,
                        IsReverseRate = item.IsReverseRate
                    })
                    .ToList();
            }
        }

        /// <summary>
        /// Returns null when no active currency with a positive rate has this code.
        /// </summary>
        public static Currency GetCurrency(string code)
        {
            using (var dc = Program.GetDboDataContext())
            {
                return dc.Currencies
                    .Where(item =>
                        item.IsActive &&
                        item.CurrencyRate > 0 &&
                        item.Code == code)
                    .Select(item => new Currency
                    {
                        Code = item.Code,
                        Name = item.Name,
                        Rate = item.CurrencyRate ?? 1,
                        IsReverseRate = item.IsReverseRate
                    })
                    .FirstOrDefault();
            }
        }

        public class Currency
        {
            public string Code { get; set; }

            public string Name { get; set; }

            public decimal Rate { get; set; }

            public bool IsReverseRate { get; set; }

            /// <summary>
            /// Not filled by either query; the caller sets it before reading
            /// AmountInDefaultCurrency.
            /// </summary>
            public decimal Amount { get; set; }

            /// <summary>
            /// A reverse rate divides and rounds to two places: Rate 450 and Amount 900 give 2.00.
            /// Otherwise the amount is multiplied and left unrounded: Rate 450 and Amount 2 give
            /// 900. A zero Rate throws DivideByZeroException on the dividing branch.
            /// </summary>
            public decimal AmountInDefaultCurrency => IsReverseRate ? decimal.Round(Amount / Rate, 2) : Amount * Rate;
            
            /// <summary>
            /// This is the inverse of AmountInDefaultCurrency, so the dividing and rounding branch
            /// is swapped: with a non-reverse Rate 450, 900 gives 2.00.
            /// </summary>
            public decimal To(decimal amountInDefaultCurrency) => IsReverseRate ? amountInDefaultCurrency * Rate : decimal.Round(amountInDefaultCurrency / Rate, 2);

            public string Title => IsReverseRate ? $"{Name.ToUpper()} / {Rate:#,#.##}" : $"{Name.ToUpper()} * {Rate:#,#.##}";

            public string ChangeTitle => "СДАЧИ " + Name.ToUpper();
        }
    }
}
