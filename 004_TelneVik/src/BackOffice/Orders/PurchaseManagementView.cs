using System.ComponentModel;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Properties;
using TelneVik.BackOffice.ReportViews;

namespace TelneVik.BackOffice.Orders
{
    /// <summary>
    /// Управление закупками: for each product sold or in stock, what was sold in the period, the
    /// stock and for how many days of such sales it lasts, and what to order to cover another such
    /// period, at the last income's buy price and from its supplier.
    /// </summary>
    public class PurchaseManagementView : ReportViewBase
    {
        private readonly LookUpEdit _group;

        public PurchaseManagementView() : base("Управление закупками")
        {
            _group = AddGroupLookUp();
        }

        public class Item
        {
            [DisplayName("Товар")]
            public string Product { get; set; }
            [DisplayName("Группа")]
            public string ProductGroup { get; set; }
            [DisplayName("Ед. изм.")]
            public string Unit { get; set; }
            [DisplayName("Поставщик")]
            public string Supplier { get; set; }
            [DisplayName("Остаток")]
            public decimal Remains { get; set; }
            [DisplayName("Продано")]
            public decimal SaleQuantity { get; set; }
            [DisplayName("Продажи в день")]
            public decimal DailySales { get; set; }
            [DisplayName("Запас, дней")]
            public decimal? ReserveDays { get; set; }
            [DisplayName("Заказать")]
            public decimal OrderQuantity { get; set; }
            [DisplayName("Цена покупки")]
            public decimal BuyPrice { get; set; }
            [DisplayName("Сумма заказа")]
            public decimal OrderSum { get; set; }
        }

        protected override object GetRows()
        {
            return Query<Item>(Resources.PurchaseManagement, new { DateFrom = From, DateTo = Till, GroupId = Id(_group) });
        }
    }
}
