// Stand-in for DevExpress (not the real library): the banded grid view. Columns belong to bands; the table shows
// the visible columns of the visible bands, band after band (by VisibleIndex), each band's columns in their order,
// with the band's caption before the column caption in the header.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Band and column ownership is kept in step both ways: adding a column to a band's Columns
    /// removes it from its previous band and sets its owner, and setting OwnerBand goes through
    /// those collections. A band added to a view or to a parent band has that view set on it and on
    /// all its child bands. If it has no VisibleIndex, it takes its insert position. Each of these
    /// changes calls the view's OnColumnLayoutChanged.
    /// </summary>
    public class BandedGridColumn : GridColumn
    {
        GridBand ownerBand;

        /// <summary>The band holding the column (set when added to a band's Columns).</summary>
        public GridBand OwnerBand
        {
            get => ownerBand;
            set { if (ownerBand == value) return; ownerBand?.Columns.Remove(this); value?.Columns.Add(this); }
        }
        internal void SetOwnerBand(GridBand band) { ownerBand = band; }

        public bool AutoFillDown { get; set; }
        public int RowIndex { get; set; }
        public int RowCount { get; set; } = 1;
        public int ColIndex => ownerBand == null ? -1 : ownerBand.Columns.IndexOf(this);
        /// <summary>
        /// In this stub, assigning ColVisibleIndex is ignored. In DevExpress, it moves the column
        /// to that position among its band's visible columns.
        /// </summary>
        public int ColVisibleIndex { get => ownerBand == null ? -1 : ownerBand.Columns.VisibleColumns().IndexOf(this); set { } }
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridBand : Component
    {
        string caption = "";
        bool visible = true;
        int visibleIndex = -1, width = 75;
        FixedStyle fixedStyle;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
        }

        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; if (value >= 0) visible = true; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 10;
        public int RowCount { get; set; } = 1;
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; Changed(); } }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();

        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public GridBand ParentBand { get; internal set; }
        public bool HasChildren => Children.Count > 0;
        /// <summary>The banded view holding the band.</summary>
        public BandedGridView View { get; internal set; }

        internal void Changed() => View?.OnColumnLayoutChanged();

        public override string ToString() => caption;
    }

    /// <summary>The columns of one band.</summary>
    public class GridBandColumnCollection : CollectionBase, IEnumerable<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        public BandedGridColumn this[int index] => (BandedGridColumn)List[index];
        public void Add(BandedGridColumn column) { if (!List.Contains(column)) List.Add(column); }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(BandedGridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public int IndexOf(BandedGridColumn column) => List.IndexOf(column);
        public bool Contains(BandedGridColumn column) => List.Contains(column);
        /// <summary>The number of the band's columns shown.</summary>
        public int VisibleColumnCount => VisibleColumns().Count;
        internal List<BandedGridColumn> VisibleColumns() => InnerList.Cast<BandedGridColumn>().Where(c => c.Visible).ToList();

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (BandedGridColumn)value;
            if (c.OwnerBand != null && c.OwnerBand != band) c.OwnerBand.Columns.Remove(c);
            c.SetOwnerBand(band);
            band.Changed();
        }

        protected override void OnRemoveComplete(int index, object value) { ((BandedGridColumn)value).SetOwnerBand(null); band.Changed(); }

        IEnumerator<BandedGridColumn> IEnumerable<BandedGridColumn>.GetEnumerator() { foreach (BandedGridColumn c in InnerList) yield return c; }
    }

    /// <summary>The bands of a view, or the child bands of a band.</summary>
    public class GridBandCollection : CollectionBase, IEnumerable<GridBand>
    {
        readonly BandedGridView view;
        readonly GridBand parent;
        internal GridBandCollection(BandedGridView view, GridBand parent) { this.view = view; this.parent = parent; }

        BandedGridView View => view ?? parent?.View;
        public GridBand this[int index] => (GridBand)List[index];
        public GridBand this[string caption] { get { foreach (GridBand b in InnerList) if (b.Caption == caption) return b; return null; } }
        public GridBand Add(GridBand band) { List.Add(band); return band; }
        public GridBand AddBand(string caption) => Add(new GridBand { Caption = caption });
        public void AddRange(GridBand[] bands) { foreach (var b in bands) List.Add(b); }
        public void Remove(GridBand band) { if (List.Contains(band)) List.Remove(band); }
        public int IndexOf(GridBand band) => List.IndexOf(band);
        public int VisibleBandCount => InnerList.Cast<GridBand>().Count(b => b.Visible);

        protected override void OnInsertComplete(int index, object value)
        {
            var b = (GridBand)value;
            b.ParentBand = parent;
            SetView(b, View);
            if (b.VisibleIndex < 0 && b.Visible) b.VisibleIndex = index;
            View?.OnColumnLayoutChanged();
        }

        static void SetView(GridBand band, BandedGridView view)
        {
            band.View = view;
            foreach (GridBand child in band.Children) SetView(child, view);
        }

        protected override void OnRemoveComplete(int index, object value) { ((GridBand)value).View = null; View?.OnColumnLayoutChanged(); }

        IEnumerator<GridBand> IEnumerable<GridBand>.GetEnumerator() { foreach (GridBand b in InnerList) yield return b; }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
        }

        public BandedGridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridBandCollection Bands { get; }
        public int BandPanelRowHeight { get; set; } = -1;
        public int MinBandPanelRowCount { get; set; } = 1;

        protected internal override GridColumn CreateColumn() => new BandedGridColumn();

        /// <summary>The columns shown: band after band (fixed-left bands first), each band's visible columns in order.</summary>
        public override IEnumerable<GridColumn> GetVisibleColumns()
        {
            var result = new List<GridColumn>();
            foreach (var band in OrderBands(Bands)) AddBandColumns(band, result);
            // A column in no band shows after the bands (as a column of its own).
            var all = Columns.Cast<GridColumn>().ToList();
            // In DevExpress, a banded view displays only columns that belong to a band. This stub
            // also lists visible band-less columns, ordered by VisibleIndex and then by their
            // position in Columns.
            result.AddRange(all.Where(c => c.Visible && !(c is BandedGridColumn bc && bc.OwnerBand != null)).OrderBy(c => c.VisibleIndex).ThenBy(c => all.IndexOf(c)));
            return result;
        }

        static IEnumerable<GridBand> OrderBands(GridBandCollection bands)
        {
            var list = bands.Cast<GridBand>().ToList();
            return list.Where(b => b.Visible).OrderBy(b => b.Fixed == FixedStyle.Left ? 0 : b.Fixed == FixedStyle.Right ? 2 : 1)
                .ThenBy(b => b.VisibleIndex).ThenBy(b => list.IndexOf(b));
        }

        void AddBandColumns(GridBand band, List<GridColumn> result)
        {
            if (band.HasChildren) foreach (var child in OrderBands(band.Children)) AddBandColumns(child, result);
            foreach (var c in band.Columns.VisibleColumns().Where(c => c.View == this)) result.Add(c);
        }

        /// <summary>The header text: the band's caption, then the column's.</summary>
        protected override string GetColumnHeaderText(GridColumn column)
        {
            var band = (column as BandedGridColumn)?.OwnerBand;
            string caption = column.GetCaption();
            // DevExpress draws band captions in a band panel above the column headers. This stub
            // instead prefixes the band caption, so band "Price" with column "Net" gives "Price:
            // Net". It does not do this when ShowBands is off, when the band caption is empty, or
            // when it equals the column caption.
            if (band == null || string.IsNullOrEmpty(band.Caption) || !OptionsView.ShowBands || band.Caption == caption) return caption;
            return band.Caption + ": " + caption;
        }

        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (!(v is BandedGridView b)) return;
            // The copied columns go into copies of the bands, by the columns' names.
            Bands.Clear();
            foreach (GridBand band in b.Bands) Bands.Add(CopyBand(band));
        }

        GridBand CopyBand(GridBand source)
        {
            var band = new GridBand { Name = source.Name, Caption = source.Caption, Visible = source.Visible, VisibleIndex = source.VisibleIndex, Width = source.Width, Fixed = source.Fixed };
            foreach (GridBand child in source.Children) band.Children.Add(CopyBand(child));
            foreach (BandedGridColumn c in source.Columns)
                if (Columns.ColumnByName(c.Name) is BandedGridColumn copy) band.Columns.Add(copy);
            return band;
        }
    }
}
