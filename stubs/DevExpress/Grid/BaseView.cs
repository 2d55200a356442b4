// Stand-in for DevExpress (not the real library): the views of the grid. A view holds the rows of its data
// source (the GridControl's DataSource for the main view) and works on them by row handle: a row handle is the
// position of a row among the rows shown (after the view's filters and sort order); GetDataSourceRowIndex gives
// its index in the data source. The GridView shows itself on the GridControl's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Keeps a grid view's shown rows as a list of data source indexes, one per row handle, built
    /// from the bound list through the columns' filters and the find panel words and then ordered
    /// by the grouping columns and then the sort columns. OnDataChanged rebuilds this list at once
    /// unless the view or grid is loading. Readers such as RowCount and FocusedRowHandle go through
    /// EnsureRows, which also rebuilds when a list that sends no change notices has a different
    /// count. While loading, readers get every list row in list order, and OnLoaded builds the
    /// filtered, sorted list. Focus, selection and summaries refer to the same row handles, so each
    /// rebuild clamps the focus, drops selected handles past the end and marks the summaries for
    /// recomputing.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount, updateCount;
        string viewCaption = "";

        protected BaseView() { }

        public string Name { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>The grid showing this view (setting it adds the view to the grid's views).</summary>
        public virtual GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                OnGridControlChanged();
            }
        }

        /// <summary>The level this view shows: empty for the main view, the relation name for a detail view.</summary>
        public string LevelName { get; internal set; } = "";
        public BaseView ParentView { get; internal set; }
        public bool IsDetailView => ParentView != null;

        public virtual string ViewCaption { get => viewCaption; set { viewCaption = value ?? ""; OnLayoutChanged(); } }
        public bool SynchronizeClones { get; set; } = true;
        public int DetailHeight { get; set; } = 350;
        public bool IsLoading => initCount > 0 || (gridControl != null && gridControl.IsLoading);
        public bool IsFocusedView => gridControl != null && gridControl.FocusedView == this;

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnLoaded(); }
        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) OnLayoutChanged(); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() { EndUpdate(); RefreshData(); }
        protected bool IsLockUpdate => updateCount > 0 || IsLoading;
        /// <summary>Ends an update without laying the view out again.</summary>
        protected void EndUpdateSilently() { if (updateCount > 0) updateCount--; }

        public abstract void RefreshData();
        public virtual void LayoutChanged() => OnLayoutChanged();
        public virtual void Invalidate() => gridControl?.InvalidateView();

        /// <summary>Moves the keyboard focus to the grid.</summary>
        public virtual bool Focus() => gridControl != null && gridControl.Focus();

        // The events the grid raises for the user's mouse and keyboard actions on this view.
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;

        protected internal virtual void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected internal virtual void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected internal virtual void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected internal virtual void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        protected internal virtual void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        protected internal virtual void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected internal virtual void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected internal virtual void RaiseGotFocus(EventArgs e) => GotFocus?.Invoke(this, e);
        protected internal virtual void RaiseLostFocus(EventArgs e) => LostFocus?.Invoke(this, e);
        protected virtual void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        protected void RaiseLayout() => Layout?.Invoke(this, EventArgs.Empty);

        protected virtual void OnGridControlChanged() { }
        protected virtual void OnLoaded() { OnLayoutChanged(); }
        protected internal virtual void OnLayoutChanged() { }

        /// <summary>The data source of the view: the grid's for the main view.</summary>
        public virtual object DataSource => gridControl != null && gridControl.MainView == this ? gridControl.DataSource : null;

        /// <summary>Copies the settings (and, if asked, the event handlers) of another view.</summary>
        public virtual void Assign(BaseView v, bool copyEvents)
        {
            if (v == null) return;
            Name = v.Name; viewCaption = v.viewCaption; SynchronizeClones = v.SynchronizeClones; DetailHeight = v.DetailHeight; Tag = v.Tag;
            if (copyEvents)
            {
                Click = v.Click; DoubleClick = v.DoubleClick; KeyDown = v.KeyDown; KeyUp = v.KeyUp; KeyPress = v.KeyPress;
                MouseDown = v.MouseDown; MouseUp = v.MouseUp; GotFocus = v.GotFocus; LostFocus = v.LostFocus;
            }
        }

        // Layout persistence: the columns' place, visibility, width and sort order as a small XML document.
        public virtual void SaveLayoutToStream(Stream stream)
        {
            var settings = new XmlWriterSettings { Indent = true, CloseOutput = false };
            using (var w = XmlWriter.Create(stream, settings)) { w.WriteStartElement("Layout"); SaveLayoutCore(w); w.WriteEndElement(); }
            if (stream.CanSeek) stream.Seek(0, SeekOrigin.Begin);
        }

        public virtual void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument();
            try { doc.Load(stream); } catch (XmlException) { return; }
            if (doc.DocumentElement != null) RestoreLayoutCore(doc.DocumentElement);
        }

        public void SaveLayoutToXml(string xmlFile) { using (var s = File.Create(xmlFile)) SaveLayoutToStream(s); }
        public void RestoreLayoutFromXml(string xmlFile) { if (File.Exists(xmlFile)) using (var s = File.OpenRead(xmlFile)) RestoreLayoutFromStream(s); }

        protected virtual void SaveLayoutCore(XmlWriter writer) { }
        protected virtual void RestoreLayoutCore(XmlElement root) { }

        public override string ToString() => Name;
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        public bool IsForGroupRow => false;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGet)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>A view with columns: the rows, their values, focus, selection, sorting, filtering and summaries.</summary>
    public abstract class ColumnView : BaseView
    {
        object dataSource;          // a detail view's own source (the main view reads the grid's)
        IList list;                 // the data source as a list
        PropertyDescriptorCollection listProperties;
        readonly Dictionary<string, PropertyDescriptor> propertyCache = new Dictionary<string, PropertyDescriptor>();
        readonly List<int> rows = new List<int>();      // row handle -> data source index
        bool rowsValid, summariesValid;
        int listCountAtBuild;
        IBindingList boundList;
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly HashSet<int> selection = new HashSet<int>();
        readonly Dictionary<object, Dictionary<GridColumn, object>> unboundValues = new Dictionary<object, Dictionary<GridColumn, object>>();
        string findFilterText = "";

        protected ColumnView()
        {
            Columns = CreateColumnCollection();
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatRules = new GridFormatRuleCollection(this);
            GroupSummary = new GridSummaryItemCollection(this);
            OptionsBehavior = CreateOptionsBehavior();
            OptionsSelection = CreateOptionsSelection();
        }

        protected virtual GridColumnCollection CreateColumnCollection() => new GridColumnCollection(this);
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new ColumnViewOptionsBehavior();
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() => new ColumnViewOptionsSelection();
        protected internal virtual GridColumn CreateColumn() => new GridColumn();

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; }
        public GridSummaryItemCollection GroupSummary { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; }
        public ColumnViewOptionsSelection OptionsSelection { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;

        #region data source

        public override object DataSource => GridControl != null && GridControl.MainView == this ? GridControl.DataSource : dataSource;

        /// <summary>Gives a view that is not the grid's main view (a detail view) its own rows.</summary>
        public void SetDataSource(object value) { dataSource = value; OnDataSourceChanged(); }

        /// <summary>Called when the data source object changes: re-reads the list, keeps the focused row handle.</summary>
        protected internal virtual void OnDataSourceChanged()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            list = ResolveList(DataSource, GridControl?.DataMember);
            boundList = list as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            listProperties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            propertyCache.Clear();
            unboundValues.Clear();
            if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            // Another kind of rows: the column types (check boxes, number alignment) are taken again.
            string schema = listProperties == null ? null : string.Join(",", listProperties.Cast<PropertyDescriptor>().Select(p => p.Name + ":" + p.PropertyType.Name));
            bool relayout = schema != null && schema != listSchema;
            if (schema != null) listSchema = schema;
            RaiseDataSourceChanged();
            OnDataChanged();
            if (relayout && !IsLockUpdate) OnLayoutChanged();
        }

        string listSchema;

        static IList ResolveList(object source, string member)
        {
            if (source == null || source is Type) return null;
            if (source is IListSource || !string.IsNullOrEmpty(member)) source = ListBindingHelper.GetList(source, member);
            if (source is IList l) return l;
            // A query that is not a list is read once, as the grid shows a snapshot of it.
            if (source is IEnumerable e) return new ArrayList(e.Cast<object>().ToArray());
            return new ArrayList { source };
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { summariesValid = false; InvalidateRows(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            { listProperties = ListBindingHelper.GetListItemProperties(list); propertyCache.Clear(); }
            OnDataChanged();
        }

        /// <summary>Creates a visible column for every field of the data source.</summary>
        public virtual void PopulateColumns()
        {
            if (listProperties == null) return;
            BeginUpdate();
            try
            {
                foreach (PropertyDescriptor p in listProperties)
                    if (!typeof(IList).IsAssignableFrom(p.PropertyType) && p.IsBrowsable)
                    {
                        var column = Columns.AddVisible(p.Name);
                        column.Caption = FieldCaption(p.Name);
                        var format = FieldFormat(p.Name);
                        if (format != null) { column.DisplayFormat.FormatType = FormatType.Custom; column.DisplayFormat.FormatString = format; }
                    }
            }
            finally { EndUpdate(); }
        }

        // As the grid does: a field's caption from [DisplayName] or [Display(Name)], its format from [DisplayFormat].
        internal string FieldCaption(string fieldName)
        {
            var p = listProperties?.Find(fieldName, false);
            return p == null ? null : (p.Attributes[typeof(System.ComponentModel.DataAnnotations.DisplayAttribute)] as System.ComponentModel.DataAnnotations.DisplayAttribute)?.Name
                ?? (p.DisplayName != p.Name ? p.DisplayName : null);
        }

        internal string FieldFormat(string fieldName)
        {
            var p = listProperties?.Find(fieldName, false);
            return (p?.Attributes[typeof(System.ComponentModel.DataAnnotations.DisplayFormatAttribute)] as System.ComponentModel.DataAnnotations.DisplayFormatAttribute)?.DataFormatString;
        }

        public virtual void PopulateColumns(object dataSource) { SetDataSource(dataSource); PopulateColumns(); }

        /// <summary>The rows changed (or the sort/filter did): rebuilds the row handles and summaries, keeps focus in range.</summary>
        protected internal virtual void OnDataChanged()
        {
            rowsValid = false; summariesValid = false;
            if (IsLoading) return;
            BuildRows();
        }

        void BuildRows()
        {
            int oldCount = rows.Count;
            rows.Clear();
            rowsValid = true;
            listCountAtBuild = list?.Count ?? 0;
            if (list != null)
            {
                var filtered = Columns.Cast<GridColumn>().Where(c => !c.FilterInfo.IsEmpty).ToList();
                string[] words = findFilterText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var shown = words.Length > 0 ? GetVisibleColumns().ToList() : null;
                for (int i = 0; i < list.Count; i++)
                {
                    bool fits = true;
                    foreach (var c in filtered)
                        if (!c.FilterInfo.Fits(GetListSourceRowCellValue(i, c), GetDisplayTextByListIndex(i, c))) { fits = false; break; }
                    if (fits && shown != null)
                    {
                        string rowText = string.Join("\u0001", shown.Select(c => GetDisplayTextByListIndex(i, c))).ToLowerInvariant();
                        fits = words.All(w => rowText.Contains(w.ToLowerInvariant()));
                    }
                    if (fits) rows.Add(i);
                }
                SortRows();
            }
            summariesValid = false;
            OnRowsChanged();
            if (oldCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            selection.RemoveWhere(h => h >= rows.Count);
            int focus = focusedRowHandle;
            if (rows.Count == 0) focus = GridControl.InvalidRowHandle;
            else if (focus < 0 && focus != GridControl.AutoFilterRowHandle) focus = 0;
            else if (focus >= rows.Count) focus = rows.Count - 1;
            SetFocusedRowHandleCore(focus, true);
        }

        void SortRows()
        {
            var keys = Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Select(c => new { Column = c, Descending = c.SortOrder == ColumnSortOrder.Descending })
                .Concat(Columns.Cast<GridColumn>().Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex)
                .Select(c => new { Column = c, Descending = c.SortOrder == ColumnSortOrder.Descending })).ToList();
            if (keys.Count == 0) return;
            var values = rows.ToDictionary(r => r, r => keys.Select(k => GetListSourceRowCellValue(r, k.Column)).ToArray());
            var sorted = rows.OrderBy(r => 0);
            for (int k = 0; k < keys.Count; k++)
            {
                int key = k;
                sorted = keys[k].Descending
                    ? sorted.ThenByDescending(r => values[r][key], ValueComparer.Instance)
                    : sorted.ThenBy(r => values[r][key], ValueComparer.Instance);
            }
            var result = sorted.ToList();
            rows.Clear(); rows.AddRange(result);
        }

        sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object x, object y)
            {
                if (x is DBNull) x = null; if (y is DBNull) y = null;
                if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
                if (x is string a && y is string b) return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                try { return Comparer.Default.Compare(x, y); } catch (ArgumentException) { return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture); }
            }
        }

        /// <summary>Rows built: a shown view updates its table here.</summary>
        protected virtual void OnRowsChanged() { }

        void EnsureRows()
        {
            if (IsLoading) { if (!rowsValid) { rows.Clear(); if (list != null) for (int i = 0; i < list.Count; i++) rows.Add(i); } return; }
            // A plain list gives no notice of added or removed items: its count is checked here.
            if (!rowsValid || (list != null && list.Count != listCountAtBuild)) BuildRows();
        }

        /// <summary>Reads the data source again: new, removed and changed rows show, summaries recompute.</summary>
        public override void RefreshData()
        {
            if (DataSource != null && list == null || !ReferenceEquals(list, ResolveListCached())) { OnDataSourceChanged(); return; }
            OnDataChanged();
            InvalidateRows();
        }

        IList ResolveListCached()
        {
            var source = DataSource;
            if (source is IList l && !(source is IListSource)) return l;
            return list;
        }

        /// <summary>
        /// The row handle is ignored in this stub: all summaries are marked for recomputing and the
        /// whole view repaints, where the library refreshes only the given row.
        /// </summary>
        public void RefreshRow(int rowHandle) { summariesValid = false; InvalidateRows(); }
        public void RefreshRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);
        /// <summary>
        /// The row handle and column are ignored here, so the whole view repaints, unlike the
        /// library, which repaints only that row or cell.
        /// </summary>
        public void InvalidateRow(int rowHandle) => InvalidateRows();
        public void InvalidateRowCell(int rowHandle, GridColumn column) => InvalidateRows();

        /// <summary>The shown rows changed appearance or values: a shown view repaints.</summary>
        protected internal virtual void InvalidateRows() { }

        #endregion

        #region rows and values

        protected int RowCountCore => rows.Count;
        protected int FocusedRowHandleCore => focusedRowHandle;

        /// <summary>The number of rows shown (after filters).</summary>
        public virtual int RowCount { get { EnsureRows(); return rows.Count; } }
        /// <summary>The number of data rows shown (this grid draws no group rows).</summary>
        public virtual int DataRowCount => RowCount;

        public virtual bool IsValidRowHandle(int rowHandle) { EnsureRows(); return rowHandle >= 0 && rowHandle < rows.Count; }
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        /// <summary>
        /// Always false in this stub: grouping columns only order the rows and no group rows are
        /// made, unlike the library, where grouped views have group rows with negative row handles.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;

        /// <summary>The index in the data source of a row handle (-1 if none).</summary>
        public virtual int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1;

        /// <summary>The row handle of a data source index (InvalidRowHandle if the row is not shown).</summary>
        public virtual int GetRowHandle(int dataSourceIndex)
        {
            EnsureRows();
            int h = rows.IndexOf(dataSourceIndex);
            return h >= 0 ? h : GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// Visible index and row handle are the same number here because no group rows exist; in
        /// the library they differ once rows are grouped.
        /// </summary>
        public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;
        public int GetVisibleRowHandle(int visibleIndex) => IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;

        /// <summary>The row object (the list item; a DataRowView for a DataTable/DataView source).</summary>
        public virtual object GetRow(int rowHandle)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            return i >= 0 ? list[i] : null;
        }

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public virtual object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public virtual object GetRowCellValue(int rowHandle, GridColumn column)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            return i < 0 || column == null ? null : GetListSourceRowCellValue(i, column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null) return GetRowCellValue(rowHandle, column);
            int i = GetDataSourceRowIndex(rowHandle);
            return i < 0 ? null : GetFieldValue(list[i], fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public virtual string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            return i < 0 || column == null ? "" : GetDisplayTextByListIndex(i, column);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public string GetFocusedDisplayText() => GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);
        public object GetFocusedValue() => GetRowCellValue(FocusedRowHandle, FocusedColumn);

        /// <summary>The value of a column in the data source row with this index.</summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            if (list == null || listSourceRowIndex < 0 || listSourceRowIndex >= list.Count) return null;
            object row = list[listSourceRowIndex];
            if (!column.IsUnbound) return GetFieldValue(row, column.FieldName);
            if (CustomUnboundColumnData != null)
            {
                var e = new CustomColumnDataEventArgs(column, listSourceRowIndex, row, null, true);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            if (!string.IsNullOrEmpty(column.UnboundExpression))
                return ConvertUnbound(GridExpression.Evaluate(column.UnboundExpression, f => GetFieldValue(row, f, true)), column.UnboundType);
            return row != null && unboundValues.TryGetValue(row, out var values) && values.TryGetValue(column, out var v) ? v : null;
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null) return GetListSourceRowCellValue(listSourceRowIndex, column);
            return list == null || listSourceRowIndex < 0 || listSourceRowIndex >= list.Count ? null : GetFieldValue(list[listSourceRowIndex], fieldName);
        }

        static object ConvertUnbound(object value, UnboundColumnType type)
        {
            if (value == null) return null;
            try
            {
                switch (type)
                {
                    case UnboundColumnType.Decimal: return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    case UnboundColumnType.Integer: return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    case UnboundColumnType.String: return Convert.ToString(value, CultureInfo.CurrentCulture);
                    case UnboundColumnType.Boolean: return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                    case UnboundColumnType.DateTime: return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                    default: return value;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return null; }
        }

        /// <summary>Reads a field (a property, a DataRow column or a dotted path) of a row object.</summary>
        object GetFieldValue(object row, string fieldName, bool viaColumns = false)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (viaColumns)
            {
                // An expression may name another unbound column.
                var c = Columns.ColumnByFieldName(fieldName);
                if (c != null && c.IsUnbound) { int i = list.IndexOf(row); return i >= 0 ? GetListSourceRowCellValue(i, c) : null; }
            }
            var p = FindProperty(row, fieldName);
            if (p != null) { object v = p.GetValue(row); return v is DBNull ? null : v; }
            if (fieldName.IndexOf('.') > 0)
            {
                object cur = row;
                foreach (var part in fieldName.Split('.'))
                {
                    if (cur == null) return null;
                    var pp = FindProperty(cur, part);
                    if (pp == null) return null;
                    cur = pp.GetValue(cur);
                }
                return cur is DBNull ? null : cur;
            }
            return null;
        }

        PropertyDescriptor FindProperty(object row, string name)
        {
            string key = (row is ICustomTypeDescriptor ? "" : row.GetType().FullName) + "|" + name;
            if (propertyCache.TryGetValue(key, out var p)) return p;
            p = row is ICustomTypeDescriptor ? null : listProperties?.Find(name, false);
            if (p != null && !p.ComponentType.IsInstanceOfType(row)) p = null;
            if (p == null) p = TypeDescriptor.GetProperties(row).Find(name, false) ?? TypeDescriptor.GetProperties(row).Find(name, true);
            if (!(row is ICustomTypeDescriptor)) propertyCache[key] = p;
            return p;
        }

        /// <summary>The type of a column's values.</summary>
        protected internal virtual Type GetColumnType(GridColumn column)
        {
            switch (column.UnboundType)
            {
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.Object: return typeof(object);
            }
            if (string.IsNullOrEmpty(column.FieldName)) return typeof(object);
            var p = listProperties?.Find(column.FieldName, true);
            if (p == null && list != null && list.Count > 0 && list[0] != null) p = FindProperty(list[0], column.FieldName);
            if (p == null && column.FieldName.IndexOf('.') > 0 && listProperties != null)
            {
                Type t = null; PropertyDescriptorCollection props = listProperties;
                foreach (var part in column.FieldName.Split('.'))
                {
                    var pp = props?.Find(part, true);
                    if (pp == null) return typeof(object);
                    t = pp.PropertyType; props = TypeDescriptor.GetProperties(t);
                }
                return t ?? typeof(object);
            }
            return p?.PropertyType ?? typeof(object);
        }

        /// <summary>The text a cell shows: the value through the column's DisplayFormat, then CustomColumnDisplayText.</summary>
        internal string GetDisplayTextByListIndex(int listIndex, GridColumn column)
        {
            object value = GetListSourceRowCellValue(listIndex, column);
            string text = FormatDisplayText(column, value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        protected internal virtual string FormatDisplayText(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return "";
            // A column editor shows the value its own way (a lookup its display member); the column's format comes first.
            var edit = column.ColumnEdit;
            if (edit != null) return edit.GetDisplayText(column.DisplayFormat.IsEmpty ? edit.DisplayFormat : column.DisplayFormat, value);
            if (value is bool b) return b ? "Да" : "Нет";
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return column.DisplayFormat.GetDisplayText(value);
            var format = FieldFormat(column.FieldName);
            if (format != null) return FormatInfo.FormatValue(value, format);
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString("g", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Writes a value into the row object (converted to the field's type) and raises CellValueChanged.</summary>
        public virtual void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            if (i < 0 || column == null) return;
            object row = list[i];
            // Raised for changes made in code too, unlike the library, which raises
            // CellValueChanging only while the user changes a cell in its editor.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (column.IsUnbound)
            {
                if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, i, row, value, false));
                else
                {
                    if (!unboundValues.TryGetValue(row, out var values)) unboundValues[row] = values = new Dictionary<GridColumn, object>();
                    values[column] = value;
                }
            }
            else SetFieldValue(row, column.FieldName, value);
            summariesValid = false;
            InvalidateRows();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null) { SetRowCellValue(rowHandle, column, value); return; }
            int i = GetDataSourceRowIndex(rowHandle);
            if (i < 0) return;
            SetFieldValue(list[i], fieldName, value);
            summariesValid = false;
            InvalidateRows();
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedValue(object value) => SetRowCellValue(FocusedRowHandle, FocusedColumn, value);

        void SetFieldValue(object row, string fieldName, object value)
        {
            object target = row;
            string name = fieldName;
            int dot = fieldName.LastIndexOf('.');
            if (dot > 0 && FindProperty(row, fieldName) == null)
            {
                target = GetFieldValue(row, fieldName.Substring(0, dot));
                name = fieldName.Substring(dot + 1);
            }
            if (target == null) return;
            var p = FindProperty(target, name);
            if (p == null || p.IsReadOnly) return;
            p.SetValue(target, ConvertTo(value, p.PropertyType, target is DataRowView));
            if (target is DataRowView drv && drv.IsEdit) drv.EndEdit();
        }

        /// <summary>Converts a value (often the text typed in a cell) to a field's type.</summary>
        internal static object ConvertTo(object value, Type type, bool dbNull = false)
        {
            Type inner = Nullable.GetUnderlyingType(type);
            bool nullable = inner != null || !type.IsValueType;
            Type t = inner ?? type;
            if (value == null || value is DBNull || (value is string s0 && s0.Trim().Length == 0 && t != typeof(string)))
                return dbNull ? DBNull.Value : nullable ? null : Activator.CreateInstance(t);
            if (t.IsInstanceOfType(value)) return value;
            if (value is string s)
            {
                s = s.Trim();
                if (IsNumeric(t))
                {
                    string n = s.Replace(" ", "").Replace("\u00a0", "");
                    var culture = CultureInfo.CurrentCulture;
                    if (n.Contains(".") && culture.NumberFormat.NumberDecimalSeparator == ",") n = n.Replace('.', ',');
                    if (n.Contains(",") && culture.NumberFormat.NumberDecimalSeparator == ".") n = n.Replace(',', '.');
                    return Convert.ChangeType(decimal.Parse(n, NumberStyles.Any, culture), t, culture);
                }
                if (t.IsEnum) return Enum.Parse(t, s, true);
                if (t == typeof(Guid)) return new Guid(s);
                var converter = TypeDescriptor.GetConverter(t);
                return converter.ConvertFromString(null, CultureInfo.CurrentCulture, s);
            }
            if (t.IsEnum) return Enum.ToObject(t, value);
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        static bool IsNumeric(Type t) => t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long)
            || t == typeof(short) || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort) || t == typeof(sbyte);

        /// <summary>The handle of the first row whose field equals the value (InvalidRowHandle if none).</summary>
        public int LocateByValue(string fieldName, object value) => LocateByValue(0, fieldName, value);

        public int LocateByValue(int startRowHandle, string fieldName, object value)
        {
            int count = RowCount;
            for (int h = Math.Max(0, startRowHandle); h < count; h++)
            {
                object v = GetRowCellValue(h, fieldName);
                if (Equals(v, value) || (v != null && value != null && GridExpression.CompareValues(v, value) == 0)) return h;
            }
            return GridControl.InvalidRowHandle;
        }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            int count = RowCount;
            for (int h = Math.Max(0, startRowHandle); h < count; h++)
                if (string.Equals(GetRowCellDisplayText(h, column), text, StringComparison.CurrentCultureIgnoreCase)) return h;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Removes the row from the data source (the list must allow it).</summary>
        public virtual void DeleteRow(int rowHandle)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            if (i < 0 || list.IsReadOnly || list.IsFixedSize) return;
            list.RemoveAt(i);
            OnDataChanged();
            InvalidateRows();
        }

        public void DeleteSelectedRows()
        {
            var indexes = GetSelectedRows().Select(GetDataSourceRowIndex).Where(i => i >= 0).OrderByDescending(i => i).ToList();
            if (list == null || list.IsReadOnly || list.IsFixedSize) return;
            foreach (int i in indexes) list.RemoveAt(i);
            OnDataChanged();
            InvalidateRows();
        }

        /// <summary>Adds a new item to the data source and focuses it.</summary>
        public virtual void AddNewRow()
        {
            if (list == null || list.IsReadOnly || list.IsFixedSize) return;
            object item = null;
            if (list is IBindingList bl && bl.AllowNew) item = bl.AddNew();
            else
            {
                Type itemType = ListBindingHelper.GetListItemType(list);
                if (itemType == null || itemType == typeof(object) || itemType.GetConstructor(Type.EmptyTypes) == null) return;
                item = Activator.CreateInstance(itemType);
                list.Add(item);
            }
            (item as IEditableObject)?.EndEdit();
            OnDataChanged();
            int h = GetRowHandle(list.IndexOf(item));
            if (h >= 0) FocusedRowHandle = h;
            InvalidateRows();
        }

        public void AddNewRow(object row) { if (list != null && !list.IsFixedSize) { list.Add(row); OnDataChanged(); FocusedRowHandle = GetRowHandle(list.IndexOf(row)); } }

        #endregion

        #region focus and selection

        /// <summary>The focused row (InvalidRowHandle when there are no rows; AutoFilterRowHandle for the filter row).</summary>
        public virtual int FocusedRowHandle
        {
            get { EnsureRows(); return focusedRowHandle; }
            set
            {
                EnsureRows();
                int h = value;
                if (h != GridControl.AutoFilterRowHandle && h != GridControl.NewItemRowHandle)
                {
                    if (rows.Count == 0) h = GridControl.InvalidRowHandle;
                    else if (h >= rows.Count) h = rows.Count - 1;
                    else if (h < 0) h = GridControl.InvalidRowHandle;
                }
                SetFocusedRowHandleCore(h, false);
            }
        }

        /// <summary>Sets the focused row, raises FocusedRowChanged if it changed and moves the table's current cell.</summary>
        protected void SetFocusedRowHandleCore(int rowHandle, bool fromData)
        {
            int prev = focusedRowHandle;
            focusedRowHandle = rowHandle;
            if (!OptionsSelection.MultiSelect || !fromData)
            {
                if (!OptionsSelection.MultiSelect) { selection.Clear(); if (rowHandle >= 0) selection.Add(rowHandle); }
            }
            if (OptionsSelection.MultiSelect && rowHandle >= 0 && selection.Count == 0) selection.Add(rowHandle); // the focused row is selected when none is
            OnFocusedRowMoved(rowHandle);
            if (prev != rowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, rowHandle));
        }

        /// <summary>The focused row moved: a shown view moves the table's current cell.</summary>
        protected virtual void OnFocusedRowMoved(int rowHandle) { }

        /// <summary>The user moved to another row or column in the table.</summary>
        protected void OnUserFocus(int rowHandle, GridColumn column)
        {
            if (column != null && column != focusedColumn) SetFocusedColumnCore(column);
            if (rowHandle != focusedRowHandle) SetFocusedRowHandleCore(rowHandle, false);
        }

        public virtual GridColumn FocusedColumn
        {
            get => focusedColumn;
            set { if (value != focusedColumn) { SetFocusedColumnCore(value); OnFocusedRowMoved(focusedRowHandle); } }
        }

        void SetFocusedColumnCore(GridColumn column)
        {
            var prev = focusedColumn;
            focusedColumn = column;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, column));
        }

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() { if (FocusedRowHandle + 1 < RowCount) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        public bool IsFirstRow => FocusedRowHandle == 0;
        public bool IsLastRow => FocusedRowHandle == RowCount - 1;

        /// <summary>The handles of the selected rows (the focused row when MultiSelect is off).</summary>
        public virtual int[] GetSelectedRows()
        {
            EnsureRows();
            if (!OptionsSelection.MultiSelect) return focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0];
            return selection.Where(h => h >= 0 && h < rows.Count).OrderBy(h => h).ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        public virtual void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            if (selection.Add(rowHandle)) OnSelectionChangedCore(true);
        }

        public virtual void UnselectRow(int rowHandle) { if (selection.Remove(rowHandle)) OnSelectionChangedCore(true); }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++)
                if (IsValidRowHandle(h)) selection.Add(h);
            OnSelectionChangedCore(true);
        }
        public virtual void SelectAll() { if (!OptionsSelection.MultiSelect) return; for (int h = 0; h < RowCount; h++) selection.Add(h); OnSelectionChangedCore(true); }
        public virtual void ClearSelection() { if (selection.Count == 0) return; selection.Clear(); OnSelectionChangedCore(true); }

        /// <summary>The selection changed (from code: the table follows; from the table: only the event).</summary>
        protected virtual void OnSelectionChangedCore(bool fromCode) => SelectionChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Takes the table's selected rows as the view's selection.</summary>
        protected void SetSelectionFromTable(IEnumerable<int> handles)
        {
            selection.Clear();
            foreach (int h in handles) selection.Add(h);
            OnSelectionChangedCore(false);
        }

        #endregion

        #region sorting, filtering, summaries

        /// <summary>Sets a column's auto filter row value: only rows whose value meets the condition show.</summary>
        public virtual void SetAutoFilterValue(GridColumn column, object value, AutoFilterCondition condition)
        {
            if (column == null) return;
            column.FilterInfo = value == null || value as string == "" ? new ColumnFilterInfo() : new ColumnFilterInfo(value, condition);
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        public object GetAutoFilterValue(GridColumn column) => column?.FilterInfo.Value;

        /// <summary>The view's filter (the columns' filters together).</summary>
        public ViewFilter ActiveFilter => activeFilter ?? (activeFilter = new ViewFilter(this));
        ViewFilter activeFilter;

        public virtual void ClearColumnsFilter()
        {
            BeginUpdate();
            foreach (GridColumn c in Columns) c.FilterInfo = new ColumnFilterInfo();
            EndUpdate();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The find panel's text: only rows containing every word (in any shown column) show.</summary>
        public virtual void ApplyFindFilter(string filter)
        {
            findFilterText = filter ?? "";
            OnDataChanged();
            InvalidateRows();
        }

        public string FindFilterText => findFilterText;

        public void ClearSorting() { foreach (GridColumn c in Columns) { c.sortOrder = ColumnSortOrder.None; c.sortIndex = -1; } SortInfo.Clear(); OnDataChanged(); InvalidateRows(); }

        internal void EnsureSummaries()
        {
            if (summariesValid || IsLoading) return;
            EnsureRows();
            summariesValid = true;
            foreach (GridColumn c in Columns)
                foreach (GridColumnSummaryItem item in c.Summary) item.value = ComputeSummary(item, c);
        }

        /// <summary>Computes a total summary over the rows shown.</summary>
        protected virtual object ComputeSummary(GridSummaryItem item, GridColumn column)
        {
            var source = string.IsNullOrEmpty(item.FieldName) ? column : Columns.ColumnByFieldName(item.FieldName);
            Func<int, object> value = i => source != null ? GetListSourceRowCellValue(i, source) : GetListSourceRowCellValue(i, item.FieldName);
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return rows.Count;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                {
                    decimal sum = 0; int n = 0;
                    foreach (int i in rows)
                    {
                        object v = value(i);
                        if (v == null || v is DBNull) continue;
                        try { sum += Convert.ToDecimal(v, CultureInfo.InvariantCulture); n++; } catch (Exception ex) when (ex is InvalidCastException || ex is FormatException) { }
                    }
                    return item.SummaryType == SummaryItemType.Sum ? sum : n == 0 ? (object)null : sum / n;
                }
                case SummaryItemType.Min:
                case SummaryItemType.Max:
                {
                    object best = null;
                    foreach (int i in rows)
                    {
                        object v = value(i);
                        if (v == null || v is DBNull) continue;
                        int c = best == null ? 0 : ValueComparer.Instance.Compare(v, best);
                        if (best == null || (item.SummaryType == SummaryItemType.Min ? c < 0 : c > 0)) best = v;
                    }
                    return best;
                }
                case SummaryItemType.Custom:
                {
                    var start = new CustomSummaryEventArgs(CustomSummaryProcess.Start, item, GridControl.InvalidRowHandle, null, null);
                    CustomSummaryCalculate?.Invoke(this, start);
                    object total = start.TotalValue;
                    if (!start.TotalValueReady)
                        for (int h = 0; h < rows.Count; h++)
                        {
                            var e = new CustomSummaryEventArgs(CustomSummaryProcess.Calculate, item, h, value(rows[h]), total);
                            CustomSummaryCalculate?.Invoke(this, e);
                            total = e.TotalValue;
                            if (e.TotalValueReady) break;
                        }
                    var end = new CustomSummaryEventArgs(CustomSummaryProcess.Finalize, item, GridControl.InvalidRowHandle, null, total);
                    CustomSummaryCalculate?.Invoke(this, end);
                    return end.TotalValue;
                }
                default: return null;
            }
        }

        /// <summary>The summaries changed or must be recomputed.</summary>
        protected internal virtual void OnSummaryChanged() { summariesValid = false; }

        /// <summary>Recomputes the summaries now (custom summaries raise CustomSummaryCalculate).</summary>
        public void UpdateTotalSummary() { summariesValid = false; EnsureSummaries(); InvalidateRows(); }
        protected bool SummariesValid => summariesValid;

        #endregion

        #region columns

        /// <summary>The columns shown, in their order.</summary>
        public virtual IEnumerable<GridColumn> GetVisibleColumns()
        {
            var all = Columns.Cast<GridColumn>().ToList();
            return all.Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1)
                .ThenBy(c => c.VisibleIndex).ThenBy(c => all.IndexOf(c));
        }

        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(GetVisibleColumns());
        public GridColumn GetVisibleColumn(int visibleIndex) => GetVisibleColumns().ElementAtOrDefault(visibleIndex);

        internal int NextVisibleIndex() => Columns.Cast<GridColumn>().Where(c => c.Visible && c.VisibleIndex >= 0).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max();

        /// <summary>Gives the shown columns consecutive indexes, the moved column at its asked place.</summary>
        internal void RenumberVisible(GridColumn moved, int index)
        {
            var all = Columns.Cast<GridColumn>().ToList();
            var order = all.Where(c => c.Visible && c != moved).OrderBy(c => c.VisibleIndex).ThenBy(c => all.IndexOf(c)).ToList();
            if (moved != null) order.Insert(Math.Min(Math.Max(index, 0), order.Count), moved);
            for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndex(i);
        }

        /// <summary>A column's place, visibility or look changed.</summary>
        protected internal virtual void OnColumnLayoutChanged() { if (!IsLockUpdate) OnLayoutChanged(); }

        /// <summary>A column's field, editor or unbound setting changed: values are read again.</summary>
        protected internal virtual void OnColumnDataChanged(GridColumn column)
        {
            column?.Summary.SetView(this);
            summariesValid = false;
            if (!IsLockUpdate) OnLayoutChanged();
        }

        protected override void OnLoaded()
        {
            RenumberVisible(null, 0);
            if (rowsValid || list != null) { rowsValid = false; BuildRows(); }
            base.OnLoaded();
        }

        public override void EndUpdate()
        {
            base.EndUpdate();
            if (!IsLockUpdate && rowsValid == false && list != null) BuildRows();
        }

        #endregion

        #region editing

        public virtual void ShowEditor() { }
        public virtual void HideEditor() { }
        public virtual void CloseEditor() { }
        public virtual bool PostEditor() => true;
        public virtual bool UpdateCurrentRow() { CloseEditor(); return true; }
        public virtual void CancelUpdateCurrentRow() { }
        public virtual bool IsEditing => false;
        public virtual void StopIncrementalSearch() { }
        public virtual void BestFitColumns() { }
        internal virtual void BestFitColumn(GridColumn column) { }

        #endregion

        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (!(v is ColumnView cv)) return;
            BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (GridColumn c in cv.Columns)
                {
                    var copy = CreateColumn();
                    copy.Name = c.Name; copy.FieldName = c.FieldName; copy.Caption = c.Caption; copy.Width = c.Width;
                    copy.MinWidth = c.MinWidth; copy.MaxWidth = c.MaxWidth; copy.Fixed = c.Fixed; copy.ColumnEdit = c.ColumnEdit;
                    copy.UnboundType = c.UnboundType; copy.UnboundExpression = c.UnboundExpression;
                    copy.DisplayFormat.FormatType = c.DisplayFormat.FormatType; copy.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                    copy.OptionsColumn.AllowEdit = c.OptionsColumn.AllowEdit; copy.OptionsColumn.ReadOnly = c.OptionsColumn.ReadOnly;
                    copy.OptionsColumn.AllowFocus = c.OptionsColumn.AllowFocus;
                    Columns.Add(copy);
                    copy.Visible = c.Visible; copy.VisibleIndex = c.VisibleIndex;
                }
                OptionsBehavior.Editable = cv.OptionsBehavior.Editable; OptionsBehavior.ReadOnly = cv.OptionsBehavior.ReadOnly;
                OptionsSelection.MultiSelect = cv.OptionsSelection.MultiSelect;
            }
            finally { EndUpdate(); }
            if (copyEvents)
            {
                FocusedRowChanged = cv.FocusedRowChanged; CellValueChanged = cv.CellValueChanged; CellValueChanging = cv.CellValueChanging;
                CustomColumnDisplayText = cv.CustomColumnDisplayText; SelectionChanged = cv.SelectionChanged;
            }
        }

        protected override void SaveLayoutCore(XmlWriter writer)
        {
            foreach (GridColumn c in Columns)
            {
                writer.WriteStartElement("Column");
                writer.WriteAttributeString("Name", c.Name);
                writer.WriteAttributeString("FieldName", c.FieldName);
                writer.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("SortOrder", c.SortOrder.ToString());
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Unlike the library's layout, which also restores filters, grouping and much else, this
        /// restores only each column's width, place, visibility and sort direction. A column is
        /// matched by its name, or by its field name when no column has that name.
        /// </summary>
        protected override void RestoreLayoutCore(XmlElement root)
        {
            BeginUpdate();
            try
            {
                foreach (XmlElement e in root.SelectNodes("Column"))
                {
                    var c = Columns.ColumnByName(e.GetAttribute("Name")) ?? Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                    if (c == null) continue;
                    if (int.TryParse(e.GetAttribute("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out int w)) c.Width = w;
                    if (int.TryParse(e.GetAttribute("VisibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out int vi)) { if (vi < 0) c.Visible = false; else c.SetVisibleIndex(vi); }
                    // Sort indexes are not saved, so every restored sorted column gets index 0.
                    // SortRows orders sort columns by SortIndex with a stable sort, so their
                    // relative order then follows the Columns collection rather than the saved
                    // order. The library restores the order of a multi-column sort.
                    if (Enum.TryParse(e.GetAttribute("SortOrder"), out ColumnSortOrder so)) { c.sortOrder = so; c.sortIndex = so == ColumnSortOrder.None ? -1 : 0; }
                }
                RenumberVisible(null, 0);
            }
            finally { EndUpdate(); }
            OnDataChanged();
        }
    }

    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public bool IsEmpty => view.Columns.Cast<GridColumn>().All(c => c.FilterInfo.IsEmpty);
        public int Count => view.Columns.Cast<GridColumn>().Count(c => !c.FilterInfo.IsEmpty);
        public void Clear() => view.ClearColumnsFilter();
        public override string ToString() => string.Join(" And ", view.Columns.Cast<GridColumn>().Where(c => !c.FilterInfo.IsEmpty).Select(c => "[" + c.FieldName + "] " + c.FilterInfo.Condition + " '" + c.FilterInfo.Value + "'"));
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool CacheValuesOnRowUpdating { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }
}
