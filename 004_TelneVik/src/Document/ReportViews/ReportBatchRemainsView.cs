/*
 * Lists the remaining stock of batches, optionally for one product group. It shows one row per
 * batch, or sums by product when the check box is ticked. GetRows picks one of two SQL texts from
 * the resources and runs it through the base class's Query. It passes the group ID as GroupId and
 * reads the rows into Remain or BatchRemain. The DisplayName attributes on those classes carry the
 * column captions.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Properties;
using TelneVik.BackOffice.ReportViews;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Остаток: the stock of the batches (Batchs.CurrentQuantity), in the product's units, at buy
    /// and sell prices; by product when grouped.
    /// </summary>
    public class ReportBatchRemainsView : ReportViewBase
    {
        /// <summary>
        /// The group lookup is the only filter and applies to both forms of the report.
        /// </summary>
        private readonly LookUpEdit _group;
        private readonly CheckEdit _grouped;

        public ReportBatchRemainsView() : base("Остаток", false)
        {
            _group = AddGroupLookUp();
            _grouped = AddCheck("По товарам");
        }

        /// <summary>
        /// Row of the grouped report: a product's totals only, with no batch number, unit prices or
        /// expiry date.
        /// </summary>
        public class Remain
        {
            [DisplayName("Товар")]
            public string Product { get; set; }
            [DisplayName("Группа")]
            public string ProductGroup { get; set; }
            [DisplayName("Ед. изм.")]
            public string Unit { get; set; }
            [DisplayName("Кол-во")]
            public decimal Quantity { get; set; }
            [DisplayName("Сумма покупки")]
            public decimal BaseSum { get; set; }
            [DisplayName("Сумма продажи")]
            public decimal SellSum { get; set; }
        }

        /// <summary>
        /// Row of the per-batch report; ID is the batch number that the batch detail report takes
        /// as its filter.
        /// </summary>
        public class BatchRemain
        {
            [DisplayName("№ Партии")]
            public int ID { get; set; }
            [DisplayName("Товар")]
            public string Product { get; set; }
            [DisplayName("Группа")]
            public string ProductGroup { get; set; }
            [DisplayName("Производитель")]
            public string Factory { get; set; }
            [DisplayName("Поставщик")]
            public string Supplier { get; set; }
            [DisplayName("Ед. изм.")]
            public string Unit { get; set; }
            [DisplayName("Кол-во")]
            public decimal Quantity { get; set; }
            [DisplayName("Цена покупки")]
            public decimal BasePrice { get; set; }
            [DisplayName("Цена продажи")]
            public decimal SellPrice { get; set; }
            [DisplayName("Сумма покупки")]
            public decimal BaseSum { get; set; }
            [DisplayName("Сумма продажи")]
            public decimal SellSum { get; set; }
            [DisplayName("Срок годности")]
            public DateTime? ExpireDate { get; set; }
        }

        protected override object GetRows()
        {
            // One parameter object serves both queries, so both SQL texts take the same GroupId
            // parameter.
            var parameters = new { GroupId = Id(_group) };
            // The check box chooses only the SQL text and the row type.
            if (_grouped.Checked)
                return Query<Remain>(Resources.ReportBatchRemainsGrouped, parameters);
            return Query<BatchRemain>(Resources.ReportBatchRemains, parameters);
        }
    }
}
