/*
 * Plain rows for the payments grid, with no change notification, unlike the mapped Payments entity
 * of the same name in TelneVik.Data; setting them writes nothing to the database by itself.
 */
using System;
using System.ComponentModel;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A payment to or from a contractor in the payments list; the display names are the list's
    /// column captions.
    /// </summary>
    public class Payment
    {
        [DisplayName("№")]
        public int Id { get; set; }
        [DisplayName("Контрагент")]
        public string Contractor { get; set; }
        [DisplayName("Документ")]
        public string Document { get; set; }
        [DisplayName("Сумма")]
        public decimal Amount { get; set; }
        [DisplayName("Валюта")]
        public string Currency { get; set; }
        /// <summary>
        /// Nullable here, while the Payments table keeps CurrencyRate NOT NULL.
        /// </summary>
        [DisplayName("Курс")]
        public decimal? CurrencyRate { get; set; }
        [DisplayName("Дата")]
        public DateTime DateTime { get; set; }
        /// <summary>
        /// The PaymentClass enum, while the Payments table keeps Class as an int: 0 is Purchase, 1
        /// Expenses.
        /// </summary>
        [DisplayName("Классификация")]
        public PaymentClass Class { get; set; }
        [DisplayName("Комментарии")]
        public string Notes { get; set; }
        [DisplayName("Изменил")]
        public string ModifiedUser { get; set; }
        [DisplayName("Дата изменения")]
        public DateTime ModifiedDate { get; set; }
        [DisplayName("Активен")]
        public bool IsActive { get; set; }
    }
}
