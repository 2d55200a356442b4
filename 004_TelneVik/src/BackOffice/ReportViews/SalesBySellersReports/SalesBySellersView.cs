using DevExpress.XtraEditors;

namespace TelneVik.BackOffice.ReportViews.SalesBySellersReports
{
    /// <summary>
    /// Продажа по продавцам: the sellers' sales of the period (of a product group or all).
    /// </summary>
    public class SalesBySellersView : ReportViewBase
    {
        private readonly LookUpEdit _group;

        public SalesBySellersView() : base("Продажа по продавцам")
        {
            _group = AddGroupLookUp();
        }

        protected override object GetRows()
        {
            return new SalesBySellersReport().GetReport(new SalesBySellersReport.Filter { DateFrom = From, DateTo = Till, GroupId = Id(_group) });
        }
    }
}
