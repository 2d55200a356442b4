using System;
using System.Linq;
using DevExpress.XtraEditors;

namespace TelneVik.BackOffice.ReportViews.ABCAnalysis
{
    /// <summary>
    /// ABC-анализ: the products by their share of the period's profit or sales (paid cheques, less
    /// returns), in groups A, B and C; with categories, within each product group.
    /// </summary>
    public class ABCView : ReportViewBase
    {
        private readonly ComboBoxEdit _rankType;
        private readonly CheckEdit _byCategory;

        public ABCView() : base("ABC анализ")
        {
            // The year so far, as the XYZ analysis.
            DateFrom.EditValue = new DateTime(DateTime.Today.Year, 1, 1);
            _rankType = AddFilter("Показатель", new ComboBoxEdit { EditValue = "Прибыль" });
            _rankType.Properties.Items.AddRange(new object[] { "Прибыль", "Продажа" });
            _byCategory = AddCheck("Группировать по категориям");
        }

        protected override object GetRows()
        {
            var abc = new ABC();
            using (var db = TelneVik.Document.Program.GetDboDataContext())
            {
                var dateFrom = From;
                var dateTill = Till;
                // Profit takes the buy price off the sale, sales keep it whole.
                var cost = _rankType.Text == "Продажа" ? 0m : 1m;
                abc.Items = db.ChequeBaskets.Where(w => w.Cheque.IsPaid && w.Cheque.CreatedDate >= dateFrom && w.Cheque.CreatedDate < dateTill)
                    .GroupBy(g => new { g.DocumentBatch.ProductID, g.DocumentBatch.Product.Name, Category = g.DocumentBatch.Product.ProductGroup.Name })
                    .Select(s => new ABC.Item
                    {
                        Category = s.Key.Category ?? "",
                        Name = s.Key.Name,
                        Rank = s.Sum(x => x.Quantity * (x.SoldPrice - cost * x.DocumentBatch.BasePrice))
                    }).ToList();
            }
            if (_byCategory.Checked)
                abc.CalculateByCategory();
            else
                abc.Calculate();
            return abc.Items;
        }
    }
}
