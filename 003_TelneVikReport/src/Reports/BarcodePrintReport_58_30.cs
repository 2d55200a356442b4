/*
 * Builds the same label as the 40-by-30 report, but on a 560 by 300 page with a Code 128 barcode,
 * which gets a wider and taller strip.
 */
using System.Drawing.Printing;
namespace TelneVik.Report.Reports
{
    using TelneVik.Report.Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    using System.Windows.Forms;

    public class BarcodePrintReport_58_30 : XtraReport, IBarcodeReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRBarCode barCode1;
        private XRLabel label2;
        private BindingSource bindingSource1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;

        public BarcodePrintReport_58_30()
        {
            this.InitializeComponent();
            // BarcodeChecker needs barCode1, which exists only once InitializeComponent has run.
            new BarcodeChecker(this.barCode1);
        }

        public void SetDataSource(MyBarCode source)
        {
            // The nested detail band reads the DataSource member of this object, so each of its
            // items prints on its own page.
            this.bindingSource1.DataSource = source;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The barcode is 96.25 tall and is followed by 134.73 of product name, which ends at
        /// 230.98. The bottom labels add 38.58, giving the 269.56 band height. The product name
        /// uses bracketed [ProductName] text instead of a data binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Code128Generator code128Generator = new Code128Generator();
            this.Detail1 = new DetailBand();
            this.bindingSource1 = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.Detail = new DetailBand() { Dpi = 254f, HeightF = 0f, Name = "Detail", Padding = new PaddingInfo(0, 0, 0, 0, 254f), TextAlignment = TextAlignment.TopLeft };
            this.TopMargin = new TopMarginBand() { Dpi = 254f, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0xcc), HeightF = 0f, Name = "TopMargin", Padding = new PaddingInfo(0, 0, 0, 0, 254f), StylePriority = { UseFont = false }, TextAlignment = TextAlignment.TopLeft };
            this.BottomMargin = new BottomMarginBand() { Dpi = 254f, HeightF = 0f, Name = "BottomMargin", Padding = new PaddingInfo(0, 0, 0, 0, 254f), TextAlignment = TextAlignment.TopLeft };
            this.DetailReport = new DetailReportBand() { Bands = { this.Detail1 }, DataMember = "DataSource", DataSource = this.bindingSource1, Dpi = 254f, Level = 0, Name = "DetailReport" };
            XRControl[] controls = new XRControl[4];
            this.xrLabel3 = new XRLabel
            {
                DataBindings = { new XRBinding("Text", null, "DataSource.CountryName") },
                Dpi = 254f,
                Font = new System.Drawing.Font("Bahnschrift SemiCondensed", 7f, FontStyle.Italic),
                LocationFloat = new DevExpress.Utils.PointFloat(283.2217f, 230.9806f),
                Name = "xrLabel3",
                Padding = new PaddingInfo(5, 20, 0, 0, 254f),
                SizeF = new System.Drawing.SizeF(263.7626f, 38.57625f),
                StylePriority = { UseFont = false, UsePadding = false, UseTextAlignment = false },
                Text = "xrLabel3",
                TextAlignment = TextAlignment.BottomRight
            };
            controls[0] = this.xrLabel3;
            this.xrLabel2 = new XRLabel
            {
                DataBindings = { new XRBinding("Text", null, "DataSource.FactoryName") },
                Dpi = 254f,
                Font = new System.Drawing.Font("Bahnschrift SemiCondensed", 7f),
                LocationFloat = new DevExpress.Utils.PointFloat(0f, 230.9805f),
                Name = "xrLabel2",
                Padding = new PaddingInfo(20, 5, 0, 0, 254f),
                SizeF = new System.Drawing.SizeF(283.2217f, 38.57625f),
                StylePriority = { UseFont = false, UsePadding = false, UseTextAlignment = false },
                TextAlignment = TextAlignment.BottomLeft
            };
            controls[1] = this.xrLabel2;
            this.barCode1 = new XRBarCode();
            this.barCode1.AutoModule = true;
            this.barCode1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataSource.Barcode") });
            this.barCode1.Dpi = 254f;
            this.barCode1.Font = new System.Drawing.Font("Bahnschrift SemiCondensed", 7f);
            this.barCode1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.barCode1.Name = "barCode1";
            this.barCode1.Padding = new PaddingInfo(20, 20, 0, 0, 254f);
            this.barCode1.SizeF = new System.Drawing.SizeF(546.9844f, 96.25017f);
            this.barCode1.StylePriority.UseFont = false;
            this.barCode1.StylePriority.UsePadding = false;
            this.barCode1.StylePriority.UseTextAlignment = false;
            this.barCode1.Symbology = code128Generator;
            this.barCode1.TextAlignment = TextAlignment.BottomCenter;
            controls[2] = this.barCode1;
            this.label2 = new XRLabel();
            this.label2.CanGrow = false;
            this.label2.Dpi = 254f;
            this.label2.Font = new System.Drawing.Font("Bahnschrift SemiCondensed", 11f, FontStyle.Bold);
            this.label2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 96.25017f);
            this.label2.Name = "label2";
            this.label2.Padding = new PaddingInfo(15, 15, 0, 0, 254f);
            this.label2.SizeF = new System.Drawing.SizeF(546.9844f, 134.7303f);
            this.label2.StylePriority.UseFont = false;
            this.label2.StylePriority.UsePadding = false;
            this.label2.StylePriority.UseTextAlignment = false;
            this.label2.Text = "[ProductName]";
            this.label2.TextAlignment = TextAlignment.MiddleCenter;
            controls[3] = this.label2;
            this.Detail1.Controls.AddRange(controls);
            this.Detail1.Dpi = 254f;
            this.Detail1.HeightF = 269.5568f;
            this.Detail1.Name = "Detail1";
            this.Detail1.PageBreak = PageBreak.BeforeBand;
            this.bindingSource1.DataSource = typeof(MyBarCode);
            base.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.DetailReport });
            base.ComponentStorage.AddRange(new IComponent[] { this.bindingSource1 });
            base.DataSource = this.bindingSource1;
            this.Dpi = 254f;
            this.Font = new System.Drawing.Font("Times New Roman", 7f);
            base.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            base.PageHeight = 300;
            base.PageWidth = 560;
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).EndInit();
            base.PaperKind = PaperKind.Custom;
            base.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            base.ShowPrintMarginsWarning = false;
            base.SnapGridSize = 31.75f;
            base.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
