/*
 * Holds one report row of quarter, month, sales and cost figures, with DisplayName captions for
 * each column; the two profit values are computed from the stored amounts.
 */
using System.ComponentModel;

namespace TelneVik.BackOffice.ReportViews.ReportProfit
{
    public class ReportProfit
    {
        [DisplayName("Квартал")]
        public string Quarter { get; set; }
        [DisplayName("Месяц")]
        public string Month { get; set; }
        [DisplayName("Количество посетителей, чек")]
        public int CountOfCheques { get; set; }
        [DisplayName("Средний чек, сум")]
        public decimal AverageOrderValue { get; set; }
        [DisplayName("Сумма от продажи")]
        public decimal Revenue { get; set; }
        [DisplayName("Себестоимость")]
        public decimal Cost { get; set; }
        [DisplayName("Операционные расходы")]
        public decimal Expenses { get; set; }
        [DisplayName("Списание товаров")]
        public decimal WriteOff { get; set; }
        [DisplayName("Валовая прибыль")]
        public decimal GrossProfit { get { return Revenue - Cost; } set { } }
        [DisplayName("Чистая прибыль")]
        public decimal NetProfit { get { return Revenue - Cost - Expenses - WriteOff; } set { } }
    }
}
