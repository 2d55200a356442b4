using System;
using TelneVik.BackOffice.Properties;

namespace TelneVik.BackOffice.ReportViews.ReportProfit
{
    /// <summary>
    /// Прибыль: by month of the period, the paid cheques, the revenue and its cost, the operating
    /// expenses paid and the goods written off, and the period's total as the last row.
    /// </summary>
    public class ReportProfitView : ReportViewBase
    {
        public ReportProfitView() : base("Прибыль")
        {
            DateFrom.EditValue = new DateTime(DateTime.Today.Year, 1, 1);
        }

        protected override object GetRows()
        {
            var parameters = new { DateFrom = From, DateTo = Till };
            var rows = Query<ReportProfit>(Resources.ReportProfit, parameters);
            rows.AddRange(Query<ReportProfit>(Resources.ReportProfitInfo, parameters));
            return rows;
        }
    }
}
