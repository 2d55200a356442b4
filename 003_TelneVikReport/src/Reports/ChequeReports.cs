/*
 * Builds the cheque layouts in code from the ReportBase helpers: Detail holds the header text and
 * the cheque's number, date and cashier once; Detail1 repeats for each entry of Items through
 * DetailReport; ReportFooter holds the totals, payments, customer, footer and barcode. The two
 * constructors differ only in how a line is laid out, as two stacked rows on a roll or as a
 * bordered table row on A4, and both finish with the shared AddTotals. SetDataSource must run
 * before the document is created, because it fills the logo and header text that the constructors
 * leave empty. The sealed subclasses only choose a width or title, VAT and delivery.
 */
namespace TelneVik.Report.Reports
{
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using TelneVik.Report.Classes;

    /// <summary>
    /// The cheque: the shop's logo and header (ReportHelper.LoadParams), number, date and cashier,
    /// the lines, the totals and payments, the customer, the footer and the cheque's barcode. On a
    /// roll (58 or 80 mm) each line is its name over quantity x price and sum; on A4 (invoice) the
    /// lines are a table. The VAT layouts add the VAT of each line and of the cheque.
    /// </summary>
    public abstract class ChequeReportBase : ReportBase, IChequeReport
    {
        /// <summary>
        /// Kept as fields so that SetDataSource can fill them once the data is known.
        /// </summary>
        private XRPictureBox xrLogo;
        private XRLabel xrHeader;

        /// <summary>
        /// Roll of width tenths of a millimetre; delivery adds the customer's address.
        /// </summary>
        protected ChequeReportBase(int width, bool vat, bool delivery = false)
            : base(typeof(ChegueSource), "Items", width, 3000, 30)
        {
            // Page width less both margins: for the 58 mm roll 580 - 30 - 30 = 520 tenths of a
            // millimetre, for the 80 mm roll 740.
            float w = this.ContentWidth;
            // The header label takes y 0 to 40 of Detail, which is why the cheque number starts at
            // 40.
            this.AddHeader(w, TextAlignment.MiddleCenter);
            this.AddLabel(this.Detail, 0f, 40f, w, 50f, field: "Number", format: "Чек № {0}", size: 10f, style: FontStyle.Bold, alignment: TextAlignment.MiddleCenter);
            this.AddLabel(this.Detail, 0f, 90f, w, 40f, field: "Date", format: "{0:dd.MM.yyyy HH:mm}");
            this.AddLabel(this.Detail, 0f, 130f, w, 40f, field: "UserName", format: "Кассир: {0}");
            this.AddLine(this.Detail, 175f, w);

            // The product name gets a full-width row of its own and may wrap; the quantity and sum
            // go on the row below it.
            this.AddLabel(this.Detail1, 0f, 0f, w, 40f, field: "Items.ProductName").CanGrow = true;
            // The expression names the item's fields without the Items. prefix, unlike the
            // bindings, since it is evaluated on the current row of the list. The 60/40 split
            // gives 444 and 296 on an 80 mm roll.
            this.AddLabel(this.Detail1, 0f, 40f, w * 0.6f, 40f, expression: "FormatString('{0:0.###} {1} x {2:n2}', [QuantityForDisplay], [ProductUnit], [SellPriceDisplay])");
            this.AddLabel(this.Detail1, w * 0.6f, 40f, w * 0.4f, 40f, field: "Items.SummWithoutDiscount", format: "{0:n2}", alignment: TextAlignment.MiddleRight);
            if (vat)
            {
                // VAT is taken out of a VAT-inclusive Summ: with Summ 112 and VAT 12, 112 * 12 /
                // 112 = 12.
                this.AddLabel(this.Detail1, 0f, 80f, w, 40f, expression: "FormatString('в т.ч. НДС {0:0.##}%: {1:n2}', [VAT], [Summ] * [VAT] / (100 + [VAT]))", alignment: TextAlignment.MiddleRight);
            }
            // Totals span the full width from x 0, and the roll layouts always print the
            // customer's name and phone.
            this.AddTotals(0f, w, vat, true, delivery);
        }

        /// <summary>
        /// A4 document titled title with the lines in a table.
        /// </summary>
        protected ChequeReportBase(string title, bool vat)
            : base(typeof(ChegueSource), "Items", 2100, 2970, 100)
        {
            // The base constructor sets a custom paper kind; A4 is set afterwards, and with 100
            // margins the content width is 2100 - 200 = 1900.
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            float w = this.ContentWidth;
            this.AddHeader(w, TextAlignment.MiddleLeft);
            // The title is spliced into the expression's quoted literal, so it is parsed as part
            // of the format string.
            this.AddLabel(this.Detail, 0f, 50f, w, 70f, expression: "FormatString('" + title + " № {0} от {1:dd.MM.yyyy}', [Number], [Date])", size: 12f, style: FontStyle.Bold, alignment: TextAlignment.MiddleCenter);
            this.AddLabel(this.Detail, 0f, 130f, w, 40f, field: "UserName", format: "Кассир: {0}");
            this.AddLabel(this.Detail, 0f, 170f, w, 40f, field: "Customer.Name", format: "Покупатель: {0}", visible: "[Customer] Is Not Null");
            this.AddLabel(this.Detail, 0f, 210f, w, 40f, expression: "FormatString('Адрес: {0}  Телефон: {1}', [Customer.Address], [Customer.Phone])", visible: "[Customer] Is Not Null");

            // The column captions go in a header band of DetailReport so they print once, above
            // the first line.
            var header = new ReportHeaderBand() { Dpi = 254f, Name = "ReportHeader1" };
            this.DetailReport.Bands.Add(header);
            // Slot 1 (the name) starts at 0 and takes whatever the fixed columns leave: without
            // VAT the rest is 1000 and the name gets 1900 - 1000 = 900; with VAT the rest is 1400
            // and the name gets 500.
            var widths = vat ? new float[] { 100f, 0f, 150f, 200f, 250f, 300f, 150f, 250f } : new float[] { 100f, 0f, 150f, 200f, 250f, 300f };
            float rest = 0f;
            foreach (var width in widths) rest += width;
            widths[1] = w - rest;
            // Eight captions are given, but AddRow walks only widths.Length of them, so the layout
            // without VAT uses the first six.
            this.AddRow(header, 20f, 60f, widths, new[] { "№", "Наименование", "Ед.", "Кол-во", "Цена", "Сумма", "НДС, %", "Сумма НДС" }, style: FontStyle.Bold);
            // sumRecordNumber() and the VAT formula hold brackets or parentheses, so AddRow turns
            // them into expressions; the others become plain bindings.
            this.AddRow(this.Detail1, 0f, 50f, widths, null,
                new[] { "sumRecordNumber()", "Items.ProductName", "Items.ProductUnit", "Items.QuantityForDisplay", "Items.SellPriceDisplay", "Items.SummWithoutDiscount", "Items.VAT", "[Summ] * [VAT] / (100 + [VAT])" },
                new[] { null, null, null, "{0:0.###}", "{0:n2}", "{0:n2}", "{0:0.##}", "{0:n2}" });
            // On A4 the totals take the right half: x is 950 and each caption and value is 475
            // wide; no customer block, since the header already shows the customer.
            this.AddTotals(w / 2, w / 2, vat, false, false);
            // ReportFooter has already grown to hold the totals, so the signature lines land 60
            // below the last of them.
            float y = this.ReportFooter.HeightF + 60f;
            this.AddLabel(this.ReportFooter, 0f, y, w / 2, 50f, "Отпустил: ____________________");
            this.AddLabel(this.ReportFooter, w / 2, y, w / 2, 50f, "Получил: ____________________", alignment: TextAlignment.MiddleRight);
        }

        /// <summary>
        /// The logo box sits alone in ReportHeader (160 high) and the header text at the top of
        /// Detail; CanGrow and Multiline let a header of several lines push the cheque down.
        /// </summary>
        private void AddHeader(float w, TextAlignment alignment)
        {
            this.xrLogo = new XRPictureBox { Dpi = 254f, LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(w, 150f), Sizing = ImageSizeMode.ZoomImage };
            this.ReportHeader.Controls.Add(this.xrLogo);
            this.ReportHeader.HeightF = 160f;
            this.xrHeader = this.AddLabel(this.Detail, 0f, 0f, w, 40f, alignment: alignment);
            this.xrHeader.CanGrow = true;
            this.xrHeader.Multiline = true;
        }

        /// <summary>
        /// Totals and payments as caption and value at x, then the customer (with the address for
        /// delivery), the footer text and the cheque's barcode. Payments and discount print only
        /// when there are any.
        /// </summary>
        private void AddTotals(float x, float w, bool vat, bool customer, bool delivery)
        {
            // The separator line takes y 0 to 10, so the first pair starts at 10.
            var band = this.ReportFooter;
            float y = 10f;
            this.AddLine(band, 0f, this.ContentWidth);
            // Pair captures band, x, w and y; each call puts a caption in the left half and the
            // value in the right half, then moves y down by size * 5: 40 at 8 pt, 55 for the 11 pt
            // total.
            void Pair(string caption, string field, string visible = null, float size = 8f, FontStyle style = FontStyle.Regular)
            {
                float h = size * 5f;
                this.AddLabel(band, x, y, w / 2, h, caption, size: size, style: style, visible: visible);
                this.AddLabel(band, x + w / 2, y, w / 2, h, field: field, format: "{0:n2}", size: size, style: style, alignment: TextAlignment.MiddleRight, visible: visible);
                y += h;
            }
            Pair("Сумма:", "Amount");
            // The visibility expression only hides the labels when printed; y still advances by
            // the pair's height here.
            Pair("Скидка:", "Discount", "[Discount] > 0");
            Pair("ИТОГО:", "Total", null, 11f, FontStyle.Bold);
            if (vat)
            {
                Pair("В т.ч. НДС:", "VatTotal");
            }
            Pair("Наличные:", "Cash", "[Cash] > 0");
            Pair("Пластик:", "ATM", "[ATM] > 0");
            Pair("Другое:", "AnotherPayment", "[AnotherPayment] > 0");
            Pair("Долг:", "Debt", "[Debt] > 0");
            Pair("Сдача:", "Change", "[Change] > 0");
            if (customer)
            {
                // Name and phone take 40 each, so y moves down by 80 whether or not a customer is
                // present.
                this.AddLabel(band, 0f, y, this.ContentWidth, 40f, field: "Customer.Name", format: "Клиент: {0}", visible: "[Customer] Is Not Null");
                this.AddLabel(band, 0f, y + 40f, this.ContentWidth, 40f, field: "Customer.Phone", format: "Телефон: {0}", visible: "[Customer] Is Not Null");
                y += 80f;
            }
            if (delivery)
            {
                this.AddLabel(band, 0f, y, this.ContentWidth, 40f, field: "Customer.Address", format: "Адрес: {0}", visible: "[Customer] Is Not Null").CanGrow = true;
                y += 40f;
            }
            // These two use paths through Customer, so they print only for a sale with a customer
            // whose debt or bonus is above zero.
            Pair("Долг клиента:", "Customer.Debt", "[Customer.Debt] > 0");
            Pair("Бонус:", "Customer.Bonus", "[Customer.Bonus] > 0");
            // The footer text starts 10 below the last row and is 40 high; the barcode starts at y
            // + 60, leaving a gap of 10 when the footer does not grow.
            var footer = this.AddLabel(band, 0f, y + 10f, this.ContentWidth, 40f, field: "Footer", alignment: TextAlignment.MiddleCenter);
            footer.CanGrow = true;
            footer.Multiline = true;
            this.AddBarCode(band, 0f, y + 60f, this.ContentWidth, 120f, "Barcode");
        }

        /// <summary>
        /// Replaces the design-time ChegueSource type with the sale; the logo and header come from
        /// ReportHelper.
        /// </summary>
        public void SetDataSource(ChegueSource source)
        {
            // Logo and header are read from ReportHelper each time, so they follow its current
            // values.
            this.xrLogo.Image = ReportHelper.Logo;
            // Without a logo the ReportHeader is hidden, so the 160 of empty space does not print.
            this.ReportHeader.Visible = ReportHelper.Logo != null;
            this.xrHeader.Text = ReportHelper.Header ?? "";
            // Replacing the data source last means the document, once created, binds against the
            // sale rather than the design-time type.
            this.bindingSource1.DataSource = source;
        }
    }

    /// <summary>
    /// Width is in tenths of a millimetre: 580 makes a 58 mm roll without VAT lines.
    /// </summary>
    public class Cheque58 : ChequeReportBase
    {
        public Cheque58() : base(580, false) { }
    }

    public class Cheque58_NDS : ChequeReportBase
    {
        public Cheque58_NDS() : base(580, true) { }
    }

    public class Cheque80 : ChequeReportBase
    {
        public Cheque80() : base(800, false) { }
    }

    public class Cheque80_NDS : ChequeReportBase
    {
        public Cheque80_NDS() : base(800, true) { }
    }

    /// <summary>
    /// The only roll layout that also prints the customer's address.
    /// </summary>
    public class Cheque80_Delivery : ChequeReportBase
    {
        public Cheque80_Delivery() : base(800, false, true) { }
    }

    /// <summary>
    /// A4 layout; the title ends up in the heading as title, number and date.
    /// </summary>
    public class ChequeInvoice : ChequeReportBase
    {
        public ChequeInvoice() : base("Товарная накладная", false) { }
    }

    public class ChequeInvoice_NDS : ChequeReportBase
    {
        public ChequeInvoice_NDS() : base("Счет-фактура", true) { }
    }
}
