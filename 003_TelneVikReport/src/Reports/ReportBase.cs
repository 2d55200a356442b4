/*
 * Gives every built-in layout the same skeleton: a report header, a Detail band for the single
 * record, a DetailReport with Detail1 for one list of that record, a report footer and the two
 * margin bands, all at 254 dpi in tenths of a millimetre. Subclasses call the constructor with a
 * page size and margin, then place controls with AddLabel, AddBarCode, AddLine and AddRow, which
 * all pass through Add so the band's height grows to fit each control. Data reaches every band
 * through bindingSource1, which starts as the design-time type and is replaced by the caller's
 * object.
 */
namespace TelneVik.Report.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Windows.Forms;

    /// <summary>
    /// What the built-in layouts have in common: units are tenths of a millimetre, the data comes
    /// through bindingSource1 (the design-time type until the caller hands in its object), and the
    /// rows of one list of it print in DetailReport. The layouts add their controls with the helpers.
    /// </summary>
    public abstract class ReportBase : XtraReport
    {
        /// <summary>
        /// Owns bindingSource1 and is disposed with the report.
        /// </summary>
        private IContainer components;
        protected BindingSource bindingSource1;
        /// <summary>
        /// Read by every helper when it creates a font, so a subclass that sets it in its
        /// constructor changes only the controls added after that.
        /// </summary>
        protected string FontName = "Tahoma";
        protected ReportHeaderBand ReportHeader;
        protected DetailBand Detail;
        protected DetailReportBand DetailReport;
        protected DetailBand Detail1;
        protected ReportFooterBand ReportFooter;

        /// <summary>
        /// A page of width x height (a label or a roll); detailMember is the list DetailReport
        /// prints (none when null).
        /// </summary>
        protected ReportBase(Type dataType, string detailMember, int width, int height, int margin)
        {
            // The bands start at height 0 and grow only as the helpers add controls to them.
            this.components = new Container();
            // A Type as data source gives the designer a field list before any object exists.
            this.bindingSource1 = new BindingSource(this.components) { DataSource = dataType };
            this.ReportHeader = new ReportHeaderBand() { Dpi = 254f, HeightF = 0f, Name = "ReportHeader" };
            this.Detail = new DetailBand() { Dpi = 254f, HeightF = 0f, Name = "Detail" };
            this.Detail1 = new DetailBand() { Dpi = 254f, HeightF = 0f, Name = "Detail1" };
            // Level 0 with DataMember prints Detail1 once per element of the named list of the
            // bound object.
            this.DetailReport = new DetailReportBand() { Bands = { this.Detail1 }, DataMember = detailMember, Dpi = 254f, Level = 0, Name = "DetailReport" };
            this.ReportFooter = new ReportFooterBand() { Dpi = 254f, HeightF = 0f, Name = "ReportFooter" };
            base.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail, this.ReportFooter,
                new TopMarginBand() { Dpi = 254f, HeightF = margin, Name = "TopMargin" },
                new BottomMarginBand() { Dpi = 254f, HeightF = margin, Name = "BottomMargin" } });
            // With a null member (the badge) the detail report is left out, so Detail1 never
            // prints.
            if (detailMember != null)
            {
                base.Bands.Add(this.DetailReport);
            }
            // Registering the binding source keeps it with the report's components.
            base.ComponentStorage.AddRange(new IComponent[] { this.bindingSource1 });
            base.DataSource = this.bindingSource1;
            // At 254 dpi one unit is a tenth of a millimetre, since an inch is 254 of them; every
            // band and control here uses the same dpi.
            base.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.Dpi = 254f;
            // Set from FontName as it is at this point, so the report's own default font stays
            // Tahoma even when a subclass changes FontName later.
            this.Font = new Font(this.FontName, 8f);
            base.Margins = new System.Drawing.Printing.Margins(margin, margin, margin, margin);
            base.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            base.PageWidth = width;
            base.PageHeight = height;
            // Labels and rolls use small or zero margins, which would otherwise raise the margins
            // warning.
            base.ShowPrintMarginsWarning = false;
            base.Version = "18.1";
        }

        /// <summary>
        /// Width inside the margins.
        /// </summary>
        protected float ContentWidth => this.PageWidth - this.Margins.Left - this.Margins.Right;

        /// <summary>
        /// A label on the band: fixed text, or the value of field (a binding, with format) or of
        /// expression, shown with format. The band grows to hold it.
        /// </summary>
        protected XRLabel AddLabel(Band band, float x, float y, float width, float height, string text = null, string field = null,
            string format = null, string expression = null, float size = 8f, FontStyle style = FontStyle.Regular,
            TextAlignment alignment = TextAlignment.MiddleLeft, string visible = null)
        {
            // CanGrow starts off so every label keeps its given box; callers turn it on where text
            // may wrap.
            var label = new XRLabel
            {
                CanGrow = false,
                Dpi = 254f,
                Font = new Font(this.FontName, size, style),
                LocationFloat = new DevExpress.Utils.PointFloat(x, y),
                Padding = new PaddingInfo(5, 5, 0, 0, 254f),
                SizeF = new SizeF(width, height),
                Text = text ?? "",
                TextAlignment = alignment,
                TextFormatString = format,
            };
            // A null data source in XRBinding binds to the report's own source, so field is a path
            // from the bound object, such as Items.ProductName.
            if (field != null)
            {
                label.DataBindings.Add(new XRBinding("Text", null, field));
            }
            if (expression != null)
            {
                // The expression is evaluated just before the label prints, for each record of its
                // band.
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            }
            return this.Add(band, label, visible);
        }

        /// <summary>
        /// The barcode of field; EAN-13 when the text is one, else Code 128 (BarcodeChecker).
        /// </summary>
        protected XRBarCode AddBarCode(Band band, float x, float y, float width, float height, string field, string visible = null)
        {
            // AutoModule fits the bar width to the control's width.
            var barCode = new XRBarCode
            {
                AutoModule = true,
                Dpi = 254f,
                Font = new Font(this.FontName, 7f),
                LocationFloat = new DevExpress.Utils.PointFloat(x, y),
                Padding = new PaddingInfo(10, 10, 0, 0, 254f),
                SizeF = new SizeF(width, height),
                TextAlignment = TextAlignment.BottomCenter,
            };
            // The barcode's text is always bound; the checker is then handed the control.
            barCode.DataBindings.Add(new XRBinding("Text", null, field));
            new BarcodeChecker(barCode);
            return this.Add(band, barCode, visible);
        }

        /// <summary>
        /// A 10-high line at the left edge; its y also grows the band through Add.
        /// </summary>
        protected XRLine AddLine(Band band, float y, float width)
        {
            return this.Add(band, new XRLine { Dpi = 254f, LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(width, 10f) }, null);
        }

        /// <summary>
        /// A table row of cells with the given widths: captions, or fields (bindings, or expressions
        /// when they hold brackets) shown with formats.
        /// </summary>
        protected XRTable AddRow(Band band, float y, float height, float[] widths, string[] texts, string[] fields = null, string[] formats = null, FontStyle style = FontStyle.Regular)
        {
            // The loop runs over widths, so texts, fields and formats, when given, need at least
            // that many entries.
            var row = new XRTableRow { Dpi = 254f };
            for (int i = 0; i < widths.Length; i++)
            {
                var cell = new XRTableCell
                {
                    Dpi = 254f,
                    Font = new Font(this.FontName, 8f, style),
                    Padding = new PaddingInfo(5, 5, 0, 0, 254f),
                    Text = texts?[i] ?? "",
                    TextAlignment = i == 1 ? TextAlignment.MiddleLeft : TextAlignment.MiddleRight,
                    WidthF = widths[i],
                    Weight = widths[i],
                };
                if (fields?[i] != null)
                {
                    cell.TextFormatString = formats?[i];
                    // A bracket or parenthesis marks an expression, as in [Price] * [Quantity] or
                    // sumRecordNumber(); any other text is taken as a field path.
                    if (fields[i].IndexOfAny(new[] { '[', '(' }) >= 0)
                        cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", fields[i]));
                    else
                        cell.DataBindings.Add(new XRBinding("Text", null, fields[i]));
                }
                row.Cells.Add(cell);
            }
            // The table always spans the content width, so the widths given should add up to it.
            var table = new XRTable
            {
                Borders = BorderSide.All,
                Dpi = 254f,
                LocationFloat = new DevExpress.Utils.PointFloat(0f, y),
                SizeF = new SizeF(this.ContentWidth, height),
            };
            table.Rows.Add(row);
            return this.Add(band, table, null);
        }

        /// <summary>
        /// Every helper ends here, so the visibility rule and the growth of the band apply to all
        /// controls alike.
        /// </summary>
        private T Add<T>(Band band, T control, string visible) where T : XRControl
        {
            if (visible != null)
            {
                // The rule sets Visible just before printing, from the current record.
                control.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", visible));
            }
            band.Controls.Add(control);
            // Heights only grow: a band at 175 given a label from 175 to 215 becomes 215, while a
            // control higher up leaves it as it is.
            band.HeightF = Math.Max(band.HeightF, control.BottomF);
            return control;
        }

        /// <summary>
        /// Disposing the container also disposes bindingSource1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
