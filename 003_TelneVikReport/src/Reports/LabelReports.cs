namespace TelneVik.Report.Reports
{
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using TelneVik.Report.Classes;

    /// <summary>
    /// A roll of labels: each label (a row of MyBarCode.DataSource) is a page of width x height,
    /// or, with columns, a row of that many labels side by side.
    /// </summary>
    public abstract class LabelReportBase : ReportBase, IBarcodeReport
    {
        protected LabelReportBase(int width, int height, int columns)
            : base(typeof(MyBarCode), "DataSource", width * columns, height, 0)
        {
            this.FontName = "Bahnschrift SemiCondensed";
            this.Detail1.HeightF = height;
            this.Detail1.PageBreak = columns == 1 ? PageBreak.BeforeBand : PageBreak.None;
            this.Detail1.MultiColumn = new MultiColumn { Mode = columns == 1 ? MultiColumnMode.None : MultiColumnMode.UseColumnCount, ColumnCount = columns };
        }

        /// <summary>
        /// Replaces the design-time MyBarCode type with the caller's instance.
        /// </summary>
        public void SetDataSource(MyBarCode source)
        {
            this.bindingSource1.DataSource = source;
        }
    }

    /// <summary>
    /// Barcode sticker as BarcodePrintReport_40_30: the barcode, the product name under it and the
    /// factory and country at the bottom (left out on the smallest stickers).
    /// </summary>
    public abstract class BarcodePrintReportBase : LabelReportBase
    {
        protected BarcodePrintReportBase(int width, int height, int columns = 1)
            : base(width, height, columns)
        {
            float w = width, h = height, small = height < 200 ? 0f : 0.15f * h;
            float size = h < 200 ? 6f : h < 400 ? 9f : 12f;
            this.AddBarCode(this.Detail1, 0f, 0f, w, 0.45f * h, "DataSource.Barcode").ShowText = small > 0;
            this.AddLabel(this.Detail1, 0f, 0.45f * h, w, 0.55f * h - small, field: "DataSource.ProductName", size: size, style: FontStyle.Bold, alignment: TextAlignment.MiddleCenter);
            if (small > 0)
            {
                this.AddLabel(this.Detail1, 0f, h - small, w / 2, small, field: "DataSource.FactoryName", size: size - 2);
                this.AddLabel(this.Detail1, w / 2, h - small, w / 2, small, field: "DataSource.CountryName", size: size - 2, style: FontStyle.Italic, alignment: TextAlignment.MiddleRight);
            }
        }
    }

    public class BarcodePrintReport_20_10_Double : BarcodePrintReportBase
    {
        public BarcodePrintReport_20_10_Double() : base(190, 100, 2) { }
    }

    public class BarcodePrintReport_30_20 : BarcodePrintReportBase
    {
        public BarcodePrintReport_30_20() : base(280, 200) { }
    }

    public class BarcodePrintReport_58_40 : BarcodePrintReportBase
    {
        public BarcodePrintReport_58_40() : base(560, 400) { }
    }

    public class BarcodePrintReport_58_58 : BarcodePrintReportBase
    {
        public BarcodePrintReport_58_58() : base(560, 580) { }
    }

    /// <summary>
    /// Price tag: the product name, its sell price per unit and, where it fits, the barcode, the
    /// code and the country.
    /// </summary>
    public abstract class PriceLabelReportBase : LabelReportBase
    {
        protected PriceLabelReportBase(int width, int height, int columns = 1, bool barcode = true)
            : base(width, height, columns)
        {
            float w = width, h = height, low = barcode ? 0.3f * h : 0f;
            float size = h < 250 ? 7f : h < 400 ? 9f : 11f;
            this.AddLabel(this.Detail1, 0f, 0f, w, 0.35f * h, field: "DataSource.ProductName", size: size, style: FontStyle.Bold, alignment: TextAlignment.MiddleCenter);
            this.AddLabel(this.Detail1, 0f, 0.35f * h, w, 0.65f * h - low, field: "DataSource.SellPrice", format: "{0:#,0.##} сум", size: w < 500 ? 1.4f * size : 2 * size, style: FontStyle.Bold, alignment: TextAlignment.MiddleCenter);
            if (!barcode)
            {
                return;
            }
            float code = w < 350 ? 0f : 0.4f * w;
            this.AddBarCode(this.Detail1, 0f, h - low, w - code, low, "DataSource.Barcode");
            if (code > 0)
            {
                this.AddLabel(this.Detail1, w - code, h - low, code, low / 2, field: "DataSource.ProductCode", format: "Код: {0}", size: size - 3, alignment: TextAlignment.MiddleRight);
                this.AddLabel(this.Detail1, w - code, h - low / 2, code, low / 2, field: "DataSource.CountryName", size: size - 3, style: FontStyle.Italic, alignment: TextAlignment.MiddleRight);
            }
        }
    }

    /// <summary>
    /// A4 sheet of price tags, three in a row.
    /// </summary>
    public class PriceLabelReport : PriceLabelReportBase
    {
        public PriceLabelReport() : base(633, 400, 3)
        {
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
        }
    }

    public class PriceLabelReport_30_20 : PriceLabelReportBase
    {
        public PriceLabelReport_30_20() : base(300, 200) { }
    }

    public class PriceLabelReport_40_30 : PriceLabelReportBase
    {
        public PriceLabelReport_40_30() : base(400, 300) { }
    }

    public class PriceLabelReport_58_58 : PriceLabelReportBase
    {
        public PriceLabelReport_58_58() : base(580, 580) { }
    }

    public class PriceLabelReport_60_30 : PriceLabelReportBase
    {
        public PriceLabelReport_60_30() : base(580, 300) { }
    }

    /// <summary>
    /// Cardboard tag of 58 x 30 mm: name and price only.
    /// </summary>
    public class PriceLabelReport_60_30_Carton : PriceLabelReportBase
    {
        public PriceLabelReport_60_30_Carton() : base(580, 300, barcode: false) { }
    }

    public class PriceLabelReport_60_40 : PriceLabelReportBase
    {
        public PriceLabelReport_60_40() : base(580, 400) { }
    }
}
