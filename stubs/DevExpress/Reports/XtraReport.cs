// Stand-in for DevExpress (not the real library): reports and bands. A report keeps its layout as the
// designer code sets it; CreateDocument renders it over its data (Renderer.cs) into a plain document that
// the previews show and Print / ExportToPdf write (Output.cs). Layout files (.repx) are not read.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

    public enum ColumnDirection { DownThenAcross, AcrossThenDown }

    public enum GroupUnion { None, WholePage, WithFirstDetail }

    public enum GroupFooterUnion { None, WithLastDetail }

    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
        public bool Expanded { get; set; } = true;
        public int Height { get => (int)Math.Round(HeightF); set => HeightF = value; }
    }

    public class BandCollection : Collection<Band>
    {
        readonly XtraReportBase owner;
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, Band item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class TopMarginBand : Band { }

    public class BottomMarginBand : Band { }

    public class ReportHeaderBand : Band { }

    public class ReportFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }

    public class PageHeaderBand : Band { }

    public class PageFooterBand : Band { }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    /// <summary>Prints detail rows side by side (label sheets).</summary>
    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
        public ColumnDirection Layout { get; set; }
    }

    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public MultiColumn MultiColumn { get; set; } = new MultiColumn();
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public abstract class GroupBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupHeaderBand : GroupBand
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
    }

    public class GroupFooterBand : GroupBand
    {
        public GroupFooterUnion GroupUnion { get; set; }
    }

    public class CalculatedField : Component
    {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Expression { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get; set; }
        public FieldType FieldType { get; set; }
    }

    public class CalculatedFieldCollection : Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class ComponentStorage : Collection<IComponent>
    {
        public void AddRange(IComponent[] components) { foreach (var c in components) Add(c); }
    }

    /// <summary>A report or a detail report: bands over a data source (rows of DataSource at DataMember).</summary>
    public abstract class XtraReportBase : Band
    {
        internal DataContext Current;

        protected XtraReportBase() { Bands = new BandCollection(this); }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public object DataAdapter { get; set; }
        public string FilterString { get; set; }

        /// <summary>While printing: the value of a field of the row being printed.</summary>
        public object GetCurrentColumnValue(string columnName)
        {
            var value = Current?.Resolve(columnName);
            return value is Missing ? null : value;
        }

        public T GetCurrentColumnValue<T>(string columnName)
        {
            var value = GetCurrentColumnValue(columnName);
            return value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T));
        }

        public object GetCurrentRow() => Current?.Row;

        public int CurrentRowIndex => Current?.RowIndex ?? -1;

        public int RowCount => Current?.AllRows?.Count ?? 0;
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase, IDocumentSource
    {
        static readonly Dictionary<PaperKind, System.Drawing.Size> PaperSizes = new Dictionary<PaperKind, System.Drawing.Size>
        {
            { PaperKind.A3, new System.Drawing.Size(1169, 1654) },
            { PaperKind.A4, new System.Drawing.Size(827, 1169) },
            { PaperKind.A5, new System.Drawing.Size(583, 827) },
            { PaperKind.A6, new System.Drawing.Size(413, 583) },
            { PaperKind.B5, new System.Drawing.Size(693, 984) },
            { PaperKind.Letter, new System.Drawing.Size(850, 1100) },
            { PaperKind.Legal, new System.Drawing.Size(850, 1400) },
        };

        PrintingSystem printingSystem;
        int pageWidth = 850, pageHeight = 1100;
        ReportUnit reportUnit;
        Margins margins;

        public XtraReport() { }

        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public float SnapGridSize { get; set; }
        public bool RequestParameters { get; set; } = true;
        public string DisplayName { get; set; }
        public string PrinterName { get; set; }
        public ComponentStorage ComponentStorage { get; } = new ComponentStorage();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        /// <summary>Page size in report units: the paper's when PaperKind names one, else as set.</summary>
        public int PageWidth
        {
            get => PaperSize(true);
            set => pageWidth = value;
        }

        public int PageHeight
        {
            get => PaperSize(false);
            set => pageHeight = value;
        }

        int PaperSize(bool width)
        {
            if (PaperKind != PaperKind.Custom && PaperSizes.TryGetValue(PaperKind, out var size))
            {
                var v = (width ^ Landscape) ? size.Width : size.Height;
                return (int)Math.Round(v * Dpi / 100f);
            }
            return width ? pageWidth : pageHeight;
        }

        /// <summary>Margins in report units (one inch each unless set).</summary>
        public Margins Margins
        {
            get => margins ?? new Margins((int)Dpi, (int)Dpi, (int)Dpi, (int)Dpi);
            set => margins = value;
        }

        public ReportUnit ReportUnit
        {
            get => reportUnit;
            set
            {
                reportUnit = value;
                Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : value == ReportUnit.Pixels ? 96f : 100f;
            }
        }

        public PrintingSystem PrintingSystem
        {
            get
            {
                if (printingSystem == null)
                {
                    printingSystem = new PrintingSystem();
                    printingSystem.Source = () => new ReportRenderer(this).Render();
                }
                return printingSystem;
            }
        }

        RenderedDocument IDocumentSource.GetDocument() => PrintingSystem.GetDocument();

        /// <summary>Renders the report over its current data (again, if it was rendered before).</summary>
        public void CreateDocument()
        {
            PrintingSystem.Document.Rendered = new ReportRenderer(this).Render();
        }

        /// <summary>
        /// The flag is ignored and the document is rendered at once on the calling thread, unlike
        /// DevExpress, which builds pages in the background when it is true.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) => CreateDocument();

        public void ShowPreview() => Output.ShowPreview(PrintingSystem.GetDocument(), false);
        /// <summary>
        /// The look-and-feel argument is ignored in this stub, as in the other such overloads
        /// below, unlike DevExpress, which uses it to style the preview window.
        /// </summary>
        public void ShowPreview(UserLookAndFeel lookAndFeel) => ShowPreview();
        public void ShowPreviewDialog() => Output.ShowPreview(PrintingSystem.GetDocument(), true);
        public void ShowPreviewDialog(UserLookAndFeel lookAndFeel) => ShowPreviewDialog();
        /// <summary>
        /// The ribbon variants open the same plain preview as ShowPreview in this stub, while
        /// DevExpress shows a ribbon-style preview form.
        /// </summary>
        public void ShowRibbonPreview() => ShowPreview();
        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel) => ShowPreview();
        public void ShowRibbonPreviewDialog() => ShowPreviewDialog();
        public void ShowRibbonPreviewDialog(UserLookAndFeel lookAndFeel) => ShowPreviewDialog();

        /// <summary>Prints to the named printer (the default one when empty); with no printer, to the print folder.</summary>
        public void Print() => Print(PrinterName);
        public void Print(string printerName) => Output.Print(PrintingSystem.GetDocument(), printerName, false);
        public bool? PrintDialog() => Output.Print(PrintingSystem.GetDocument(), PrinterName, true);

        public void ExportToPdf(string path) => PrintingSystem.ExportToPdf(path);
        public void ExportToPdf(Stream stream) => PrintingSystem.ExportToPdf(stream);

        /// <summary>Layout files are the original's serialized designer code; this stand-in cannot read them.</summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            // Every call throws and nothing is loaded, unlike DevExpress, which reads the .repx
            // layout at the path and returns the report it describes.
            throw new NotSupportedException("Report layout files (.repx) cannot be read by the DevExpress stand-in: " + path);
        }

        /// <summary>
        /// DevExpress restores the layout into this report instance; this stub only forwards to
        /// FromFile, so it always throws NotSupportedException and the report keeps its current
        /// layout.
        /// </summary>
        public void LoadLayout(string fileName) => FromFile(fileName, true);
    }

    /// <summary>Shows or prints a report.</summary>
    public class ReportPrintTool : PrintTool
    {
        public ReportPrintTool(XtraReport report) : base(report.PrintingSystem) { Report = report; }
        public XtraReport Report { get; }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}
