using System.ComponentModel;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Properties;
using TelneVik.BackOffice.ReportViews;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Оборот: for each product (and supplier) the stock at the start of the period, what came in,
    /// was sold, returned, written off and returned to the supplier in it, and the stock at its end;
    /// quantities in the product's units, sums at the batches' sell prices (a revaluation changes
    /// the sum only).
    /// </summary>
    public class ReportTurnoverBalanceView : ReportViewBase
    {
        /// <summary>
        /// When checked, the per-supplier query runs and the rows gain a Supplier column.
        /// </summary>
        private readonly CheckEdit _bySupplier;

        public ReportTurnoverBalanceView() : base("Оборот")
        {
            _bySupplier = AddCheck("По поставщикам");
        }

        public class Turnover
        {
            [DisplayName("Товар")]
            public string Product { get; set; }
            [DisplayName("Ед. изм.")]
            public string Unit { get; set; }
            [DisplayName("Остаток на начало, кол-во")]
            public decimal BeginQuantity { get; set; }
            [DisplayName("Остаток на начало, сумма")]
            public decimal BeginSum { get; set; }
            [DisplayName("Приход, кол-во")]
            public decimal IncomeQuantity { get; set; }
            [DisplayName("Приход, сумма")]
            public decimal IncomeSum { get; set; }
            [DisplayName("Возврат в кассу, кол-во")]
            public decimal ReturnQuantity { get; set; }
            [DisplayName("Возврат в кассу, сумма")]
            public decimal ReturnSum { get; set; }
            [DisplayName("Продажа, кол-во")]
            public decimal SaleQuantity { get; set; }
            [DisplayName("Продажа, сумма")]
            public decimal SaleSum { get; set; }
            [DisplayName("Списание, кол-во")]
            public decimal WriteOffQuantity { get; set; }
            [DisplayName("Списание, сумма")]
            public decimal WriteOffSum { get; set; }
            [DisplayName("Возврат к поставщику, кол-во")]
            public decimal ReturnToSupplierQuantity { get; set; }
            [DisplayName("Возврат к поставщику, сумма")]
            public decimal ReturnToSupplierSum { get; set; }
            [DisplayName("Переоценка, сумма")]
            public decimal RevaluationSum { get; set; }
            [DisplayName("Остаток на конец, кол-во")]
            public decimal EndQuantity { get; set; }
            [DisplayName("Остаток на конец, сумма")]
            public decimal EndSum { get; set; }
        }

        /// <summary>
        /// Used only when the supplier checkbox is checked. The rest of the row is the same as
        /// Turnover.
        /// </summary>
        public class SupplierTurnover : Turnover
        {
            [DisplayName("Поставщик")]
            public string Supplier { get; set; }
        }

        protected override object GetRows()
        {
            // Till is passed as DateTo. The period bounds are the only inputs to either query.
            var parameters = new { DateFrom = From, DateTo = Till };
            // The resource names are used as they stand. Both queries take the same parameters.
            if (_bySupplier.Checked)
                return Query<SupplierTurnover>(Resources.TurnovelBalanceIncludeSupplier, parameters);
            return Query<Turnover>(Resources.TurnovelBalance, parameters);
        }
    }
}
