/*
 * Prints one label per page, 380 by 300 tenths of a millimetre, from a MyBarCode object. The label
 * has an EAN-13 barcode on top, the product name under it, and the factory and country names side
 * by side at the bottom. SetDataSource replaces the design-time type with the real object.
 */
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

    public class BarcodePrintReport_40_30 : XtraReport, IBarcodeReport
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

        public BarcodePrintReport_40_30()
        {
            this.InitializeComponent();
            // BarcodeChecker receives barCode1, so it has to run after InitializeComponent creates
            // that control.
            new BarcodeChecker(this.barCode1);
        }

        public void SetDataSource(MyBarCode source)
        {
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
        /// The rows stack to fill the band: the barcode takes 62.76, the name 152.00 and the bottom
        /// labels 33.13, for a total of 247.89.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            EAN13Generator ean13Generator = new EAN13Generator();
            this.Detail1 = new DetailBand();
            this.bindingSource1 = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            this.Detail = new DetailBand()
            {
                Dpi = 254f,
                HeightF = 0f,
                Name = "Detail",
                Padding = new PaddingInfo(0, 0, 0, 0, 254f),
                TextAlignment = TextAlignment.TopLeft
            };
            this.TopMargin = new TopMarginBand()
            {
                Dpi = 254f,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0xcc),
                HeightF = 0f,
                Name = "TopMargin",
                Padding = new PaddingInfo(0, 0, 0, 0, 254f),
                StylePriority = { UseFont = false },
                TextAlignment = TextAlignment.TopLeft
            };
            this.BottomMargin = new BottomMarginBand()
            {
                Dpi = 254f,
                HeightF = 0f,
                Name = "BottomMargin",
                Padding = new PaddingInfo(0, 0, 0, 0, 254f),
                TextAlignment = TextAlignment.TopLeft
            };
            this.DetailReport = new DetailReportBand()
            {
                Bands = { this.Detail1 },
                DataMember = "DataSource",
                DataSource = this.bindingSource1,
                Dpi = 254f,
                Level = 0,
                Name = "DetailReport"
            };
            XRControl[] controls = new XRControl[4];
            this.xrLabel3 = new XRLabel
            {
                DataBindings = { new XRBinding("Text", null, "DataSource.CountryName") },
                Dpi = 254f,
                Font = new System.Drawing.Font("Bahnschrift SemiCondensed", 8f, FontStyle.Italic),
                LocationFloat = new DevExpress.Utils.PointFloat(204.7917f, 214.7583f),
                Name = "xrLabel3",
                Padding = new PaddingInfo(5, 15, 0, 0, 254f),
                SizeF = new System.Drawing.SizeF(175.2083f, 33.12909f),
                StylePriority = { UseFont = false, UsePadding = false, UseTextAlignment = false },
                Text = "xrLabel3",
                TextAlignment = TextAlignment.BottomRight
            };
            controls[0] = this.xrLabel3;
            this.xrLabel2 = new XRLabel
            {
                DataBindings = { new XRBinding("Text", null, "DataSource.FactoryName") },
                Dpi = 254f,
                Font = new System.Drawing.Font("Bahnschrift SemiCondensed", 8f),
                LocationFloat = new DevExpress.Utils.PointFloat(0f, 214.7581f),
                Name = "xrLabel2",
                Padding = new PaddingInfo(20, 5, 0, 0, 254f),
                SizeF = new System.Drawing.SizeF(204.7917f, 33.12909f),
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
            this.barCode1.ShowText = false;
            this.barCode1.SizeF = new System.Drawing.SizeF(380f, 62.76187f);
            this.barCode1.StylePriority.UseFont = false;
            this.barCode1.StylePriority.UsePadding = false;
            this.barCode1.StylePriority.UseTextAlignment = false;
            this.barCode1.Symbology = ean13Generator;
            this.barCode1.TextAlignment = TextAlignment.BottomCenter;
            controls[2] = this.barCode1;
            this.label2 = new XRLabel();
            this.label2.CanGrow = false;
            this.label2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataSource.ProductName") });
            this.label2.Dpi = 254f;
            this.label2.Font = new System.Drawing.Font("Bahnschrift SemiCondensed", 11f, FontStyle.Bold);
            this.label2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 62.76187f);
            this.label2.Multiline = true;
            this.label2.Name = "label2";
            this.label2.Padding = new PaddingInfo(20, 20, 0, 0, 254f);
            this.label2.SizeF = new System.Drawing.SizeF(380f, 151.9962f);
            this.label2.StylePriority.UseFont = false;
            this.label2.StylePriority.UsePadding = false;
            this.label2.StylePriority.UseTextAlignment = false;
            this.label2.TextAlignment = TextAlignment.MiddleCenter;
            controls[3] = this.label2;

            this.Detail1.Controls.AddRange(controls);
            this.Detail1.Dpi = 254f;
            this.Detail1.HeightF = 247.8874f;
            this.Detail1.Name = "Detail1";
            this.Detail1.PageBreak = PageBreak.BeforeBand;
            this.bindingSource1.DataSource = typeof(MyBarCode);
            base.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.DetailReport });
            base.ComponentStorage.AddRange(new IComponent[] { this.bindingSource1 });
            base.DataSource = this.bindingSource1;
            this.Dpi = 254f;
            this.Font = new System.Drawing.Font("Bahnschrift SemiCondensed", 7f);
            base.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            base.PageHeight = 300;
            base.PageWidth = 380;
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).EndInit();
            base.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            base.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            base.ShowPrintMarginsWarning = false;
            base.SnapGridSize = 31.75f;
            base.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
