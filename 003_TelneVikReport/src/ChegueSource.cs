/*
 * Holds one cheque's data for a report: the constructor derives amount, discount, total and
 * included VAT from the basket lines once, while payment, customer and footer fields stay
 * settable.
 */
using TelneVik.Data;
using TelneVik.Data.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Customer = TelneVik.Data.Models.Customer;

namespace TelneVik.Report
{
    public class ChegueSource
    {
        public ChegueSource(int number, DateTime date, string userName, IEnumerable<Basket> items,
            decimal? discountAmount = null)
        {
            Number = number;
            Date = date;
            UserName = userName;
            Items = items ?? throw new ArgumentNullException(nameof(items));
            // A supplied discount replaces the sum of per-line discounts rather than adding to it.
            Discount = discountAmount ?? Items?.Sum(a => a.Discount);
            Amount = Items?.Sum(a => a.SummWithoutDiscount);
            // Total is gross minus discount, with a null discount counted as zero.
            Total = Amount - (Discount ?? 0);
            // Extracts VAT already included in each line sum: Summ 120 at VAT 20 gives 120*20/120
            // = 20.
            VatTotal = Items?.Sum(s => s.Summ * s.VAT / (100 + s.VAT));
        }

        /// <summary>
        /// Number 42 yields the prefix, then 0000000042, then 7.
        /// </summary>
        public string Barcode => string.Format("{0}{1:0000000000}7", Settings.ChequeBarcodePrefix, Number);

        public int Number { get; private set; }
        public DateTime Date { get; private set; }
        public decimal? Amount { get; private set; }
        public decimal? Discount { get; private set; }
        public decimal? Total { get; private set; }
        public decimal? VatTotal { get; private set; }
        public string UserName { get; private set; }

        public Customer Customer { get; set; }
        public IEnumerable<Basket> Items { get; private set; }
        public decimal? Cash { get; set; }
        public decimal? ATM { get; set; }
        public decimal? AnotherPayment { get; set; }
        public decimal? Debt { get; set; }
        public decimal? Change { get; set; }
        public string Footer { get; set; }
    }
}
