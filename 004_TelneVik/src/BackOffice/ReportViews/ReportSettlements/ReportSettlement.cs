/*
 * Holds one contractor's settlement row for a report, with display names as column captions. Only
 * the opening balance, income and outcome are stored; the closing balance is computed from them
 * and then split into a positive "owed" amount and a negated "owed to me" amount.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace TelneVik.BackOffice.ReportViews.ReportSettlements
{
    public class ReportSettlement
    {
        [DisplayName("Категория")]
        public string Category { get; set; }
        public int ContractorId { get; set; }
        public int ContractorType { get; set; }
        [DisplayName("Контрагент")]
        public string Contractor { get; set; }
        [DisplayName("Я должен")]
        public decimal Debts
        {
            get
            {
                // With begin 100, income 50 and outcome 30, EndBalance is 120, so Debts is 120 and
                // Credits is 0.
                return EndBalance > 0 ? EndBalance : 0;
            }
            set { }
        }

        [DisplayName("Мне должны")]
        public decimal Credits
        {
            // EndBalance -40 gives Credits 40; at zero, both Debts and Credits are 0.
            get { return EndBalance < 0 ? -1 * EndBalance : 0; }
            set
            { }
        }

        [DisplayName("Начальный остаток")]
        public decimal BeginBalance { get; set; }

        [DisplayName("Приход")]
        public decimal Income { get; set; }

        [DisplayName("Расход")]
        public decimal Outcome { get; set; }

        [DisplayName("Конечный остаток")]
        public decimal EndBalance
        {
            get
            {
                // This is recomputed on every read, so Debts and Credits follow any change to the
                // three stored amounts.
                return BeginBalance + Income - Outcome;
            }
            set { }
        }
    }
}
