/*
 * Builds the instalment contract layout in code on the ReportBase bands: the title, cheque
 * reference and customer in Detail, one table row per entry of LineItems through DetailReport, and
 * the payment terms and signatures in ReportFooter. All header and footer values are read through
 * the InstallmentPlan member of the bound object, while the rows read the fields of each line
 * item.
 */
namespace TelneVik.Report.Reports
{
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The instalment contract on A4: the cheque and the customer, the goods (LineItems), the
    /// amount, down payment, term and monthly payment, and the signatures. ReportHelper hands the
    /// InstallmentPlanReport in through DataSource.
    /// </summary>
    public class InstallmentPlanA4 : ReportBase
    {
        /// <summary>
        /// A4 page with margins of 100, so the content width is 1900.
        /// </summary>
        public InstallmentPlanA4()
            : base(typeof(InstallmentPlanReport), "LineItems", 2100, 2970, 100)
        {
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            float w = this.ContentWidth;
            this.AddLabel(this.Detail, 0f, 0f, w, 80f, "ДОГОВОР РАССРОЧКИ", size: 14f, style: FontStyle.Bold, alignment: TextAlignment.MiddleCenter);
            // Cheque and customer values are paths through InstallmentPlan; only the rows bind to
            // LineItems.
            this.AddLabel(this.Detail, 0f, 80f, w, 50f, expression: "FormatString('к чеку № {0} от {1:dd.MM.yyyy}', [InstallmentPlan.ChequeID], [InstallmentPlan.ChequeTime])", size: 10f, alignment: TextAlignment.MiddleCenter);
            this.AddLabel(this.Detail, 0f, 160f, w, 50f, field: "InstallmentPlan.Customer.Name", format: "Покупатель: {0}", size: 10f);
            this.AddLabel(this.Detail, 0f, 210f, w, 50f, field: "InstallmentPlan.Customer.Address", format: "Адрес: {0}", size: 10f);
            this.AddLabel(this.Detail, 0f, 260f, w, 50f, field: "InstallmentPlan.Customer.Phone", format: "Телефон: {0}", size: 10f);

            var header = new ReportHeaderBand() { Dpi = 254f, Name = "ReportHeader1" };
            this.DetailReport.Bands.Add(header);
            // The fixed columns add up to 100 + 150 + 200 + 300 + 350 = 1100, leaving 1900 - 1100
            // = 800 for the name.
            var widths = new float[] { 100f, w - 1100f, 150f, 200f, 300f, 350f };
            this.AddRow(header, 20f, 60f, widths, new[] { "№", "Наименование", "Ед.", "Кол-во", "Цена", "Сумма" }, style: FontStyle.Bold);
            // The price column shows the price per package when PieceValue is above 1: SoldPrice 5
            // with PieceValue 10 gives 50; otherwise SoldPrice as is.
            this.AddRow(this.Detail1, 0f, 50f, widths, null,
                new[] { "sumRecordNumber()", "LineItems.ProductName", "LineItems.ProductUnit", "LineItems.QuantityForDisplay", "Iif([PieceValue] > 1, [SoldPrice] * [PieceValue], [SoldPrice])", "LineItems.Summ" },
                new[] { null, null, null, "{0:0.###}", "{0:n2}", "{0:n2}" });

            float y = 40f;
            // Each entry is caption|field|format split on the bar; four rows of 50 starting at 40
            // leave y at 240.
            foreach (var line in new[] { "Общая сумма:|InstallmentPlan.Amount|{0:n2}", "Первоначальный платеж:|InstallmentPlan.InitialAmount|{0:n2}", "Срок рассрочки (месяц):|InstallmentPlan.Duration|{0}", "Ежемесячный платеж:|InstallmentPlan.IntervalPaymentAmount|{0:n2}" })
            {
                var parts = line.Split('|');
                this.AddLabel(this.ReportFooter, 0f, y, w * 0.6f, 50f, parts[0], size: 10f);
                this.AddLabel(this.ReportFooter, w * 0.6f, y, w * 0.4f, 50f, field: parts[1], format: parts[2], size: 10f, style: FontStyle.Bold, alignment: TextAlignment.MiddleRight);
                y += 50f;
            }
            // The signature lines go 100 below the last term, at 340.
            this.AddLabel(this.ReportFooter, 0f, y + 100f, w / 2, 50f, "Продавец: ____________________", size: 10f);
            this.AddLabel(this.ReportFooter, w / 2, y + 100f, w / 2, 50f, "Покупатель: ____________________", size: 10f, alignment: TextAlignment.MiddleRight);
        }
    }
}
