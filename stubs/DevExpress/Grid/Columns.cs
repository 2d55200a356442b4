// Stand-in for DevExpress (not the real library): grid columns, their options, sorting and filtering.
// A column reads its value from the row by FieldName (a property, a DataRow column or a dotted path) or,
// for an unbound column, from UnboundExpression; its view shows it while Visible, ordered by VisibleIndex.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Keeps the grid's column model: each GridColumn holds its layout, sort and filter settings
    /// and reports changes to the ColumnView that GridColumnCollection sets on insert and clears on
    /// remove. Changes to FieldName, ColumnEdit or the unbound settings go to OnColumnDataChanged,
    /// while caption, visibility, width and appearance changes go to OnColumnLayoutChanged. Sort
    /// and filter changes go to OnDataChanged, and GridColumnSortInfoCollection numbers the sorted
    /// columns' SortIndex from zero in list order.
    /// </summary>
    public enum FixedStyle { None, Left, Right }

    public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, DateAlt, Excel }

    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool AllowSort { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean Printable { get; set; } = DefaultBoolean.Default;
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>The filter of one column: rows pass whose value meets Condition against Value (empty: no filter).</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(object value) : this(value, AutoFilterCondition.Equals) { }
        public ColumnFilterInfo(object value, AutoFilterCondition condition) { Value = value; Condition = condition; }

        public object Value { get; }
        public AutoFilterCondition Condition { get; }
        public bool IsEmpty => Value == null || Value is DBNull || Value as string == "";

        internal bool Fits(object cellValue, string displayText)
        {
            if (IsEmpty) return true;
            string text = (displayText ?? "").ToLowerInvariant(), pattern = Convert.ToString(Value).ToLowerInvariant();
            switch (Condition)
            {
                case AutoFilterCondition.Equals: return Equals(cellValue, Value) || text == pattern;
                case AutoFilterCondition.DoesNotEqual: return !(Equals(cellValue, Value) || text == pattern);
                case AutoFilterCondition.BeginsWith: return text.StartsWith(pattern);
                case AutoFilterCondition.EndsWith: return text.EndsWith(pattern);
                case AutoFilterCondition.DoesNotContain: return !text.Contains(pattern);
                case AutoFilterCondition.Greater: return Compare(cellValue) > 0;
                case AutoFilterCondition.GreaterOrEqual: return Compare(cellValue) >= 0;
                case AutoFilterCondition.Less: return Compare(cellValue) < 0;
                case AutoFilterCondition.LessOrEqual: return Compare(cellValue) <= 0;
                default: return text.Contains(pattern);
            }
        }

        int Compare(object cellValue)
        {
            try { return Comparer.Default.Compare(cellValue, Convert.ChangeType(Value, cellValue.GetType())); }
            catch (Exception) { return 0; }
        }

        public override string ToString() => IsEmpty ? "" : Convert.ToString(Value);
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>The view's sort order: setting it sets the columns' SortIndex/SortOrder.</summary>
    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];

        public void Add(GridColumnSortInfo info) { List.Add(info); Apply(); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) List.Add(i); Apply(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { InnerList.Clear(); AddRange(infos); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var i = new GridColumnSortInfo(column, order); Add(i); return i; }

        internal void Apply()
        {
            int index = 0;
            foreach (GridColumnSortInfo i in InnerList)
                if (i.Column != null) { i.Column.sortOrder = i.SortOrder; i.Column.sortIndex = index++; }
            view?.OnDataChanged();
        }
    }

    [DesignTimeVisible(false), ToolboxItem(false)]
    public class GridColumn : Component
    {
        string fieldName = "", caption, name = "";
        bool visible;
        int visibleIndex = -1, width = 75, minWidth = 20, maxWidth;
        internal ColumnSortOrder sortOrder;
        internal int sortIndex = -1;
        internal void SetVisibleIndex(int index) { visibleIndex = index; visible = index >= 0; }
        ColumnFilterInfo filterInfo = new ColumnFilterInfo();
        FixedStyle fixedStyle;
        RepositoryItem columnEdit;
        UnboundColumnType unboundType;
        string unboundExpression = "";

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            Summary = new GridColumnSummaryItemCollection(this);
            AppearanceCell.Changed += (s, e) => Changed(false);
            AppearanceHeader.Changed += (s, e) => Changed(false);
        }

        /// <summary>The view holding the column (set when added to its Columns).</summary>
        [Browsable(false)]
        public ColumnView View { get; internal set; }

        public string Name { get => name; set { name = value ?? ""; } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(true); } }
        public string Caption { get => caption; set { caption = value; Changed(false); } }
        /// <summary>The header text: Caption, the field's display name, or the field name split into words as the grid shows it.</summary>
        public string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : View?.FieldCaption(fieldName) ?? SplitFieldName(fieldName);
        public string GetTextCaption() => GetCaption();
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View != null ? View.NextVisibleIndex() : 0;
                if (!value) visibleIndex = -1;
                if (View != null && !View.IsLoading) View.RenumberVisible(null, 0);
                Changed(false);
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value < 0 ? -1 : value; visible = value >= 0;
                // Set after loading it moves the column to that place and shifts the others.
                if (View != null && !View.IsLoading) View.RenumberVisible(visible ? this : null, visibleIndex);
                Changed(false);
            }
        }

        /// <summary>The position among the view's shown columns, or -1.</summary>
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        public int Width { get => width; set { width = Math.Max(value, 0); Changed(false); } }
        public int MinWidth { get => minWidth; set { minWidth = value; Changed(false); } }
        public int MaxWidth { get => maxWidth; set { maxWidth = value; Changed(false); } }
        /// <summary>The width shown: Width kept within MinWidth/MaxWidth.</summary>
        public int VisibleWidth
        {
            get
            {
                int w = Math.Max(width, minWidth);
                return maxWidth > 0 ? Math.Min(w, maxWidth) : w;
            }
        }
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; Changed(false); } }

        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public FormatInfo DisplayFormat { get; }
        public FormatInfo GroupFormat { get; }
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; }
        public GridColumnSummaryItemCollection Summary { get; }
        /// <summary>The first summary item, created on first use.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, fieldName, ""));
                return Summary[0];
            }
        }

        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(true); } }
        /// <summary>The repository item used for display and editing (ColumnEdit; none means a plain text cell).</summary>
        public RepositoryItem RealColumnEdit => columnEdit;

        public UnboundColumnType UnboundType { get => unboundType; set { unboundType = value; Changed(true); } }
        public string UnboundExpression { get => unboundExpression; set { unboundExpression = value ?? ""; Changed(true); } }
        /// <summary>
        /// In DevExpress, true adds an expression editor item to the column's header menu; this
        /// column only stores the value.
        /// </summary>
        public bool ShowUnboundExpressionMenu { get; set; }
        public bool IsUnbound => unboundType != UnboundColumnType.Bound;

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; if (value != ColumnSortOrder.None && sortIndex < 0) sortIndex = 0; if (value == ColumnSortOrder.None) sortIndex = -1; View?.OnDataChanged(); }
        }
        public int SortIndex { get => sortIndex; set { sortIndex = value; if (value < 0) sortOrder = ColumnSortOrder.None; else if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; View?.OnDataChanged(); } }
        /// <summary>Grouping is not drawn here; a grouped column sorts the rows first.</summary>
        public int GroupIndex { get; set; } = -1;

        public ColumnFilterInfo FilterInfo { get => filterInfo; set { filterInfo = value ?? new ColumnFilterInfo(); View?.OnDataChanged(); } }
        public void ClearFilter() => FilterInfo = new ColumnFilterInfo();

        /// <summary>The type of the column's values (the field's type, or the unbound type).</summary>
        public Type ColumnType => View != null ? View.GetColumnType(this) : typeof(object);

        public void BestFit() => View?.BestFitColumn(this);

        void Changed(bool dataChanged)
        {
            if (View == null) return;
            if (dataChanged) View.OnColumnDataChanged(this); else View.OnColumnLayoutChanged();
        }

        static string SplitFieldName(string field)
        {
            if (string.IsNullOrEmpty(field)) return "";
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < field.Length; i++)
            {
                if (i > 0 && char.IsUpper(field[i]) && !char.IsUpper(field[i - 1])) sb.Append(' ');
                sb.Append(field[i] == '.' ? ' ' : field[i]);
            }
            return sb.ToString();
        }

        public override string ToString() => GetCaption();
    }

    /// <summary>The columns of a view; a column belongs to one view.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public ColumnView View => view;
        public GridColumn this[int index] => (GridColumn)List[index];
        /// <summary>The column bound to a field (null if none).</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in InnerList) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in InnerList) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in InnerList) if (c.Name == name) return c;
            return null;
        }

        public virtual GridColumn Add() => Add(view.CreateColumn());
        public GridColumn Add(GridColumn column) { List.Add(column); return column; }
        public void AddRange(GridColumn[] columns) { view?.BeginUpdate(); try { foreach (var c in columns) List.Add(c); } finally { view?.EndUpdate(); } }
        public GridColumn AddField(string fieldName) { var c = view.CreateColumn(); c.FieldName = fieldName; return Add(c); }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.View = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = view.NextVisibleIndex();
            view?.OnColumnDataChanged(c);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            view?.OnColumnDataChanged(null);
        }

        protected override void OnClearComplete() => view?.OnColumnDataChanged(null);

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in InnerList) yield return c; }
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollectionBase, IEnumerable<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { foreach (var c in columns) InnerList.Add(c); }
        public GridColumn this[int index] => (GridColumn)InnerList[index];
        public int IndexOf(GridColumn column) => InnerList.IndexOf(column);
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in InnerList) yield return c; }
    }
}
