// Stand-in for DevExpress (not the real library): report controls. They store what a report's designer
// code sets; the renderer (Renderer.cs) reads it, evaluates the bindings and lays the controls out.
// Style properties (font, colours, borders, padding, alignment) left unset are taken from the control's
// style, then from its parent, as in the original.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Report, Page }

    /// <summary>
    /// DevExpress has more summary functions than these eight, such as Median, Percentage and
    /// StdDev. A call like sumMedian([X]) gets no match here and ends in the NotSupportedException
    /// thrown by Call.
    /// </summary>
    public enum SummaryFunc { Sum, Avg, Count, DCount, Min, Max, RecordNumber, RunningSum }

    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlStyle : Component
    {
        public XRControlStyle() { }
        public XRControlStyle(string name) { Name = name; }
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide? Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo? Padding { get; set; }
        public TextAlignment? TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
        public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name);
    }

    /// <summary>A data binding: the control's property takes the value of DataMember (a path from the report's data source, or from DataSource when given).</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, null);
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
        public XRBinding this[string propertyName] => this.LastOrDefault(b => b.PropertyName == propertyName);
    }

    /// <summary>An expression ([Field], Iif(…), sumSum(…) …) whose value the property takes when the event happens.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) { foreach (var b in bindings) Add(b); }
    }

    /// <summary>Makes a label show an aggregate of its binding over the group's or the report's rows.</summary>
    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running) { Running = running; }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControl : Component, ISupportInitialize
    {
        Font font;
        Color foreColor = Color.Empty, backColor = Color.Empty, borderColor = Color.Empty;
        BorderSide? borders;
        PaddingInfo? padding;
        TextAlignment? textAlignment;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }
        public float Dpi { get; set; } = 100f;
        public virtual string Text { get; set; } = "";
        public string TextFormatString { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public bool KeepTogether { get; set; }
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public float BorderWidth { get; set; } = 1f;
        public BorderDashStyle BorderDashStyle { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }

        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float RightF => LeftF + WidthF;
        public float BottomF => TopF + HeightF;

        XRControlStyle Style => string.IsNullOrEmpty(StyleName) ? null : RootReport?.StyleSheet[StyleName];

        /// <summary>
        /// None of these style getters reads StylePriority, so a value set on the control always
        /// wins over its style. In DevExpress, a false Use… flag lets the style's value win
        /// instead.
        /// </summary>
        public Font Font { get => font ?? Style?.Font ?? Parent?.Font ?? new Font("Times New Roman", 9.75f); set => font = value; }
        public Color ForeColor { get => !foreColor.IsEmpty ? foreColor : Style != null && !Style.ForeColor.IsEmpty ? Style.ForeColor : Parent?.ForeColor ?? Color.Black; set => foreColor = value; }
        public Color BackColor { get => !backColor.IsEmpty ? backColor : Style != null && !Style.BackColor.IsEmpty ? Style.BackColor : Parent?.BackColor ?? Color.Transparent; set => backColor = value; }
        public Color BorderColor { get => !borderColor.IsEmpty ? borderColor : Style != null && !Style.BorderColor.IsEmpty ? Style.BorderColor : Parent?.BorderColor ?? Color.Black; set => borderColor = value; }
        public BorderSide Borders { get => borders ?? Style?.Borders ?? Parent?.Borders ?? BorderSide.None; set => borders = value; }
        public PaddingInfo Padding { get => padding ?? Style?.Padding ?? Parent?.Padding ?? new PaddingInfo(0, 0, 0, 0, Dpi); set => padding = value; }
        public TextAlignment TextAlignment { get => textAlignment ?? Style?.TextAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => textAlignment = value; }

        /// <summary>The band this control is on.</summary>
        public Band Band { get { for (var c = this; c != null; c = c.Parent) if (c is Band b) return b; return null; } }

        /// <summary>The report or detail report this control belongs to.</summary>
        public XtraReportBase Report { get { for (var c = Parent; c != null; c = c.Parent) if (c is XtraReportBase r) return r; return this as XtraReportBase; } }

        public XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }

        /// <summary>Raised for each printed copy after the bindings have set its properties; Cancel hides it.</summary>
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;

        protected internal virtual void OnBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);
        protected internal virtual void OnAfterPrint(EventArgs e) => AfterPrint?.Invoke(this, e);

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public string NullValueText { get; set; }
        public float Angle { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = double.NaN;
        public int RowSpan { get; set; } = 1;
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = double.NaN;
        public XRTable Table => Parent as XRTable;
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, XRTableRow item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
    }

    public class XRPanel : XRControl { }

    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        public bool ShowText { get; set; } = true;
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2f;
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public int LineWidth { get; set; } = 1;
        public DashStyle LineStyle { get; set; }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public CheckState CheckState { get; set; }
    }

    /// <summary>Page number, page count, date or user name, filled per page (TextFormatString: e.g. "Страница {0} из {1}").</summary>
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;
    }
}
