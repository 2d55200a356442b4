using System;
using DevExpress.XtraEditors;

namespace TelneVik.BackOffice.ReportViews.StoreAnalytics
{
    /// <summary>
    /// Складская аналитика: the products' stock against their daily sales since a date, for the
    /// days of stock wanted (of a product group or all).
    /// </summary>
    public class StoreAnalyticsView : ReportViewBase
    {
        private readonly SpinEdit _stockRatioDays;
        private readonly DateEdit _salesFrom;
        private readonly LookUpEdit _group;

        public StoreAnalyticsView() : base("Складская аналитика", false)
        {
            _stockRatioDays = AddFilter("Запас, дней", new SpinEdit { EditValue = 30m });
            _salesFrom = AddFilter("Продажи с", new DateEdit { EditValue = DateTime.Today.AddMonths(-1) });
            _group = AddGroupLookUp();
        }

        protected override object GetRows()
        {
            return new StoreAnalytics().GetReport(new StoreAnalytics.Filter
            {
                StockRatioDays = (int)_stockRatioDays.Value,
                SalesFromDate = _salesFrom.DateTime.Date,
                GroupId = Id(_group)
            });
        }
    }
}
