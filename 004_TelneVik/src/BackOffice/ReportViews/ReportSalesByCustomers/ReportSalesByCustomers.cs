/*
 * Lists what customers bought in the chosen period by running one of two SQL scripts from the
 * resources with From and Till as DateFrom and DateTo. The "По товарам" check picks per-customer
 * totals or per-customer, per-product rows. Dapper maps each script's columns to the Sales or
 * ProductSales properties by name, and their DisplayName attributes become the grid's captions.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Properties;

namespace TelneVik.BackOffice.ReportViews.ReportSalesByCustomers
{
    /// <summary>
    /// Продажа по клиентам: what each customer bought in the period (paid cheques, less returns),
    /// the gross profit on it; by product when grouped.
    /// </summary>
    public class ReportSalesByCustomers : ReportViewBase
    {
        private readonly CheckEdit _byProduct;

        public ReportSalesByCustomers() : base("Продажа по клиентам")
        {
            _byProduct = AddCheck("По товарам");
        }

        public class Sales
        {
            [DisplayName("Клиент")]
            public string Customer { get; set; }
            [DisplayName("Количество чеков")]
            public int ChequesCount { get; set; }
            [DisplayName("Сумма")]
            public decimal Amount { get; set; }
            [DisplayName("Валовая прибыль")]
            public decimal Profit { get; set; }
        }

        public class ProductSales
        {
            [DisplayName("Клиент")]
            public string Customer { get; set; }
            [DisplayName("Товар")]
            public string Product { get; set; }
            [DisplayName("Ед. изм.")]
            public string Unit { get; set; }
            [DisplayName("Кол-во")]
            public decimal Quantity { get; set; }
            [DisplayName("Сумма")]
            public decimal Amount { get; set; }
            [DisplayName("Валовая прибыль")]
            public decimal Profit { get; set; }
        }

        /// <summary>
        /// Columns are rebuilt on each Show, so switching the check between runs changes the grid's
        /// columns. Both scripts get the same parameters, DateTo being the day after the last one
        /// chosen.
        /// </summary>
        protected override object GetRows()
        {
            var parameters = new { DateFrom = From, DateTo = Till };
            if (_byProduct.Checked)
                return Query<ProductSales>(Resources.ReportSalesByCustomersGroupedByProduct, parameters);
            return Query<Sales>(Resources.ReportSalesByCustomers, parameters);
        }
    }
}
