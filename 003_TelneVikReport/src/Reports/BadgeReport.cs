namespace TelneVik.Report.Reports
{
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using User = TelneVik.Data.User;

    /// <summary>
    /// A user's badge (86 x 54 mm card): the shop's header, the name, the login and the barcode of
    /// the user's identify code.
    /// </summary>
    public class BadgeReport : ReportBase
    {
        public BadgeReport()
            : base(typeof(User), null, 860, 540, 0)
        {
            this.Detail.HeightF = 540f;
            this.AddLabel(this.Detail, 0f, 10f, 860f, 90f, ReportHelper.Header ?? "", size: 9f, alignment: TextAlignment.MiddleCenter);
            this.AddLabel(this.Detail, 0f, 100f, 860f, 140f, field: "Name", size: 16f, style: FontStyle.Bold, alignment: TextAlignment.MiddleCenter);
            this.AddLabel(this.Detail, 0f, 240f, 860f, 60f, field: "Login", size: 10f, alignment: TextAlignment.MiddleCenter);
            this.AddBarCode(this.Detail, 80f, 320f, 700f, 180f, "IdentifyCode");
        }

        public void SetDataSource(User source)
        {
            this.bindingSource1.DataSource = source;
        }
    }
}
