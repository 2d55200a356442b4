// Stand-in for DevExpress (not the real library): the grid control. It shows its DataSource through its
// MainView on a DataGridView (in virtual mode, values come from the view), with an optional caption line,
// find box and auto filter row above it and a footer with the column summaries below it. Export writes a workbook
// (a banded view's band row first).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Hosts the main view's table, footer, filter strip, find box and caption label as docked
    /// child controls, and passes data source changes and initialization on to the main view.
    /// MainView creates a GridView on first read, but not between BeginInit and EndInit; the last
    /// EndInit makes the main view reread its data and attach to the grid.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;

        public GridControl()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ContainerControl, true);
            Table = new GridTable(this) { Dock = DockStyle.Fill };
            Footer = new GridFooter(this) { Dock = DockStyle.Bottom, Visible = false };
            FilterStrip = new Panel { Dock = DockStyle.Top, Visible = false, Height = 24 };
            FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
            CaptionLabel = new Label { Dock = DockStyle.Top, Visible = false, Height = 22, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(Table);
            Controls.Add(FilterStrip);
            Controls.Add(FindBox);
            Controls.Add(CaptionLabel);
            Controls.Add(Footer);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new GridControlNavigator();
            Size = new Size(400, 200);
        }

        // The controls the main view draws on (see GridView).
        internal GridTable Table { get; }
        internal GridFooter Footer { get; }
        internal Panel FilterStrip { get; }
        internal TextBox FindBox { get; }
        internal Label CaptionLabel { get; }

        /// <summary>The bar manager whose menus the grid would use (stored, no effect).</summary>
        public object MenuManager { get; set; }

        /// <summary>The rows to show: an IList (List&lt;T&gt;, BindingList&lt;T&gt;, BindingSource), a DataTable/DataView/DataSet or a query.</summary>
        [DefaultValue(null), AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (ReferenceEquals(dataSource, value)) { RefreshDataSource(); return; }
                dataSource = value;
                OnDataSourceChanged();
            }
        }

        [DefaultValue("")]
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; OnDataSourceChanged(); } }

        void OnDataSourceChanged()
        {
            foreach (BaseView v in ViewCollection) if (v is ColumnView cv && v == mainView) cv.OnDataSourceChanged();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler DataSourceChanged;

        /// <summary>The view that shows the data.</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null && !IsLoading) { mainView = new Views.Grid.GridView(); mainView.GridControl = this; Attach(mainView); }
                return mainView;
            }
            set
            {
                if (mainView == value) return;
                (mainView as Views.Grid.GridView)?.Detach();
                mainView = value;
                if (value != null) { if (value.GridControl != this) value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Attach(value);
            }
        }

        void Attach(BaseView view)
        {
            if (view is ColumnView cv) cv.OnDataSourceChanged();
            (view as Views.Grid.GridView)?.Attach();
        }

        /// <summary>The view with the keyboard focus (the main view: this grid shows no detail views).</summary>
        public BaseView FocusedView { get => MainView; set { } }
        public BaseView DefaultView => MainView;
        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public RepositoryItemCollection ExternalRepository { get; set; }
        public GridControlNavigator EmbeddedNavigator { get; }
        /// <summary>
        /// Only stored, whereas in DevExpress true shows the embedded record navigator.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// <summary>Skin settings (stored).</summary>
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);

        public bool IsLoading => initCount > 0;
        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount == 0 || --initCount > 0) return;
            if (mainView is ColumnView cv) cv.OnDataSourceChanged();
            (mainView as Views.Grid.GridView)?.Attach();
        }

        public void BeginUpdate() => mainView?.BeginUpdate();
        public void EndUpdate() => mainView?.EndUpdate();

        /// <summary>Reads the data source again.</summary>
        public void RefreshDataSource() => mainView?.RefreshData();
        /// <summary>
        /// Empty here, unlike DevExpress, where it finishes the grid's pending initialization at
        /// once.
        /// </summary>
        public void ForceInitialize() { }
        internal void InvalidateView() { Table.Invalidate(); Footer.Invalidate(); }

        /// <summary>
        /// The point is ignored and the main view always comes back, whereas DevExpress returns the
        /// view under the point.
        /// </summary>
        public BaseView GetViewAt(Point pt) => MainView;

        /// <summary>Writes the rows shown, as the view shows them, to a spreadsheet file (an Office Open XML workbook
        /// also under an .xls name: spreadsheet programs and ExcelDataReader read it by its content).</summary>
        public void ExportToXls(string filePath) => GridExport.Export(MainView as ColumnView, filePath);
        /// <summary>
        /// Unlike DevExpress, which writes the binary XLS format and applies these export options,
        /// this writes the same workbook as ExportToXlsx and ignores the options.
        /// </summary>
        public void ExportToXls(string filePath, object options) => ExportToXls(filePath);
        public void ExportToXlsx(string filePath) => GridExport.Export(MainView as ColumnView, filePath);
        /// <summary>
        /// The options are ignored here; DevExpress applies them to the export.
        /// </summary>
        public void ExportToXlsx(string filePath, object options) => ExportToXlsx(filePath);
        public void ExportToCsv(string filePath) => GridExport.ExportCsv(MainView as ColumnView, filePath);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!Table.ContainsFocus) Table.Focus();
        }

        public new bool Focus() => Table.CanFocus ? Table.Focus() : base.Focus();

        // The table's input is the grid's: the grid's own Click/DoubleClick/Key events fire for it.
        internal void RaiseFromTable(string name, EventArgs e)
        {
            switch (name)
            {
                case "Click": OnClick(e); break;
                case "DoubleClick": OnDoubleClick(e); break;
                case "MouseDown": OnMouseDown((MouseEventArgs)e); break;
                case "MouseUp": OnMouseUp((MouseEventArgs)e); break;
                case "KeyDown": OnKeyDown((KeyEventArgs)e); break;
                case "KeyUp": OnKeyUp((KeyEventArgs)e); break;
                case "KeyPress": OnKeyPress((KeyPressEventArgs)e); break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (BaseView v in ViewCollection.Cast<BaseView>().ToList()) v.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The views of a grid.</summary>
    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public BaseView this[int index] => (BaseView)List[index];
        public void Add(BaseView view) { if (!List.Contains(view)) List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public void Remove(BaseView view) { if (List.Contains(view)) List.Remove(view); }
        protected override void OnInsertComplete(int index, object value) { var v = (BaseView)value; if (v.GridControl != grid) v.GridControl = grid; }
        IEnumerator<BaseView> IEnumerable<BaseView>.GetEnumerator() { foreach (BaseView v in InnerList) yield return v; }
    }

    /// <summary>The grid's record navigator (not shown here; its settings are kept).</summary>
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
        public object Buttons { get; } = new object();
        public string TextStringFormat { get; set; }
    }

    /// <summary>Writes a view's rows to a file: a minimal Office Open XML workbook (a banded view's band row, the header row of
    /// captions, then the rows), or CSV.</summary>
    static class GridExport
    {
        internal static void Export(ColumnView view, string path)
        {
            if (view == null) return;
            var cols = view.GetVisibleColumns().Where(c => c.OptionsColumn.Printable != Utils.DefaultBoolean.False).ToList();
            var table = new List<string[]>();
            // A banded view writes its bands first: each band's caption over its first column.
            if (view is Views.BandedGrid.BandedGridView banded && banded.OptionsView.ShowBands)
            {
                var bands = cols.Select(c => (c as Views.BandedGrid.BandedGridColumn)?.OwnerBand).ToList();
                table.Add(bands.Select((b, i) => b != null && (i == 0 || bands[i - 1] != b) ? b.Caption : "").ToArray());
            }
            table.Add(cols.Select(c => c.GetCaption()).ToArray());
            for (int h = 0; h < view.RowCount; h++) table.Add(cols.Select(c => view.GetRowCellDisplayText(h, c)).ToArray());
            WriteXlsx(path, table);
        }

        internal static void ExportCsv(ColumnView view, string path)
        {
            if (view == null) return;
            var cols = view.GetVisibleColumns().ToList();
            var lines = new List<string> { string.Join(";", cols.Select(c => Quote(c.GetCaption()))) };
            for (int h = 0; h < view.RowCount; h++) lines.Add(string.Join(";", cols.Select(c => Quote(view.GetRowCellDisplayText(h, c)))));
            File.WriteAllLines(path, lines);
        }

        static string Quote(string s) => s.IndexOfAny(new[] { ';', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;

        static void WriteXlsx(string path, List<string[]> table)
        {
            string Esc(string s) => System.Security.SecurityElement.Escape(s ?? "");
            string ColName(int i) { string n = ""; for (i++; i > 0; i = (i - 1) / 26) n = (char)('A' + (i - 1) % 26) + n; return n; }
            var sheet = new System.Text.StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < table.Count; r++)
            {
                sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                for (int c = 0; c < table[r].Length; c++)
                {
                    string v = table[r][c], cell = ColName(c) + (r + 1);
                    if (r > 0 && decimal.TryParse(v.Replace(" ", "").Replace("\u00a0", ""), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out decimal d))
                        sheet.Append("<c r=\"").Append(cell).Append("\"><v>").Append(d.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c r=\"").Append(cell).Append("\" t=\"inlineStr\"><is><t>").Append(Esc(v)).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            if (File.Exists(path)) File.Delete(path);
            using (var zip = new System.IO.Compression.ZipArchive(File.Create(path), System.IO.Compression.ZipArchiveMode.Create))
                foreach (var p in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open(), new System.Text.UTF8Encoding(false))) w.Write(p.Value);
        }
    }
}
