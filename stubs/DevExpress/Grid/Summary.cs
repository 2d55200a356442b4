// Stand-in for DevExpress (not the real library): grid summaries and conditional formatting rules.
// A column's total summary is computed from the rows the view shows (after its filters); group summaries are
// stored only, as this grid draws no groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum SummaryMode { AllRows, Selection, Mixed }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : this(summaryType, fieldName, displayFormat) { Tag = tag; }

        internal object value;

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        public SummaryMode Mode { get; set; }
        /// <summary>The view whose rows the summary is computed from.</summary>
        public ColumnView View { get; internal set; }

        /// <summary>The computed value (computed on first read after the data changed).</summary>
        public object SummaryValue { get { View?.EnsureSummaries(); return value; } }

        /// <summary>The computed value shown through DisplayFormat.</summary>
        public string SummaryText => GetDisplayText(SummaryValue, false);

        public virtual string GetDisplayText(object value, bool useDefaultFormat)
        {
            if (SummaryType == SummaryItemType.None) return "";
            string format = string.IsNullOrEmpty(DisplayFormat) || useDefaultFormat ? "{0}" : DisplayFormat;
            try { return string.Format(CultureInfo.CurrentCulture, format.Contains("{0") ? format : "{0:" + format + "}", value); }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public override string ToString() => SummaryText;
    }

    /// <summary>A total summary shown in the column's footer cell.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : base(summaryType, fieldName, displayFormat, tag) { }
        public GridColumnSummaryItem(SummaryItemType summaryType)
            : base(summaryType, "", "") { }

        public GridColumn Column { get; internal set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat, object tag)
            : this(summaryType, fieldName, showInGroupColumnFooter, displayFormat) { Tag = tag; }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        readonly ColumnView view;
        internal GridSummaryItemCollection(ColumnView view) { this.view = view; }

        public GridSummaryItem this[int index] => (GridSummaryItem)List[index];
        public GridSummaryItem Add(GridSummaryItem item) { List.Add(item); return item; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) List.Add(i); }
        public GridSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) => Add(new GridGroupSummaryItem(type, fieldName, null, displayFormat));

        protected override void OnInsertComplete(int index, object value) { ((GridSummaryItem)value).View = view; view?.OnSummaryChanged(); }

        IEnumerator<GridSummaryItem> IEnumerable<GridSummaryItem>.GetEnumerator() { foreach (GridSummaryItem i in InnerList) yield return i; }
    }

    /// <summary>The total summaries of one column.</summary>
    public class GridColumnSummaryItemCollection : CollectionBase, IEnumerable<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public GridColumnSummaryItem this[int index] => (GridColumnSummaryItem)List[index];
        public GridColumnSummaryItem Add(GridColumnSummaryItem item) { List.Add(item); return item; }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) => Add(new GridColumnSummaryItem(type, fieldName, displayFormat));
        public GridColumnSummaryItem Add(SummaryItemType type) => Add(type, column.FieldName, "");
        /// <summary>Takes column summary items (the designer passes them typed as GridSummaryItem).</summary>
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items)
                List.Add(i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat, i.Tag));
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var item = (GridColumnSummaryItem)value;
            item.Column = column;
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = column.FieldName;
            item.View = column.View;
            column.View?.OnSummaryChanged();
        }

        internal void SetView(ColumnView view) { foreach (GridColumnSummaryItem i in InnerList) i.View = view; }

        IEnumerator<GridColumnSummaryItem> IEnumerable<GridColumnSummaryItem>.GetEnumerator() { foreach (GridColumnSummaryItem i in InnerList) yield return i; }
    }

    /// <summary>A conditional appearance: where Rule holds for a row, its appearance is applied to the row or to a column.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; } = "";
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public bool StopIfTrue { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
        public object Tag { get; set; }
    }

    public class GridFormatRuleCollection : CollectionBase, IEnumerable<GridFormatRule>
    {
        readonly ColumnView view;
        internal GridFormatRuleCollection(ColumnView view) { this.view = view; }

        public GridFormatRule this[int index] => (GridFormatRule)List[index];
        public GridFormatRule this[string name] { get { foreach (GridFormatRule r in InnerList) if (r.Name == name) return r; return null; } }
        public GridFormatRule Add(GridFormatRule rule) { List.Add(rule); return rule; }
        public void AddRange(GridFormatRule[] rules) { foreach (var r in rules) List.Add(r); }
        public void Remove(GridFormatRule rule) { if (List.Contains(rule)) List.Remove(rule); }

        protected override void OnInsertComplete(int index, object value) => view?.InvalidateRows();
        protected override void OnRemoveComplete(int index, object value) => view?.InvalidateRows();
        protected override void OnClearComplete() => view?.InvalidateRows();

        IEnumerator<GridFormatRule> IEnumerable<GridFormatRule>.GetEnumerator() { foreach (GridFormatRule r in InnerList) yield return r; }
    }
}
