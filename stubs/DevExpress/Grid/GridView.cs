// Stand-in for DevExpress (not the real library): the grid view, a table of rows and columns. As its grid's
// main view it draws on the grid's DataGridView: one table column per visible column, cells read and written
// through the view, RowStyle and format rules applied while painting, the focused row kept in step with the
// table's current row. Appearance and option settings are stored; those that have a DataGridView counterpart
// (fonts, colours, alignment, headers, footer, editability, multi-select) are applied; the header row grows with its
// font. A column of a plain button editor shows its first button in each row, and a click on it raises ButtonClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

    /// <summary>
    /// Of these appearances, OnLayoutChanged and OnCellFormatting read only the following: Row,
    /// FocusedRow (its font), SelectedRow (its back colour), EvenRow, OddRow, HeaderPanel,
    /// FooterPanel and ViewCaption. The rest, such as FocusedCell, GroupRow and HideSelectionRow,
    /// are kept but never applied in this stub, whereas DevExpress paints the matching grid
    /// elements with them.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Stored only: this view never prints and reads none of these print appearances. In DevExpress
    /// they style the printed or exported grid.
    /// </summary>
    public class GridViewPrintAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        internal Action Changed;
        bool showFooter, showViewCaption, showAutoFilterRow, columnAutoWidth = true, showColumnHeaders = true, showIndicator = true,
            enableEvenRow, enableOddRow, rowAutoHeight;
        void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }

        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        public bool ShowViewCaption { get => showViewCaption; set => Set(ref showViewCaption, value); }
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set => Set(ref showAutoFilterRow, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool EnableAppearanceEvenRow { get => enableEvenRow; set => Set(ref enableEvenRow, value); }
        public bool EnableAppearanceOddRow { get => enableOddRow; set => Set(ref enableOddRow, value); }
        public bool RowAutoHeight { get => rowAutoHeight; set => Set(ref rowAutoHeight, value); }
        /// <summary>
        /// From here down the options are stored only: nothing in this view reads them except
        /// Assign, which copies ShowGroupPanel. So ShowGroupPanel, for one, draws no group panel
        /// here, whereas in DevExpress a true value shows the group panel above the column headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public DefaultBoolean ShowPreviewRowLines { get; set; } = DefaultBoolean.Default;
        public bool ShowPreview { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowBands { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool AllowCellMerge { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowFixedGroups { get; set; } = DefaultBoolean.Default;
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowPartialGroups { get; set; }
        public bool AllowPixelScrolling { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool AllowExpandEmptyDetails { get; set; }
    }

    /// <summary>
    /// Stored only, like the print appearances. No print path reads these flags in this stub,
    /// whereas DevExpress uses them to decide what a printed grid includes.
    /// </summary>
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintPreview { get; set; }
        public bool UsePrintStyles { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintBandHeader { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsFind
    {
        internal Action Changed;
        bool alwaysVisible;
        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; Changed?.Invoke(); } }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public string FindNullPrompt { get; set; } = "Поиск...";
        public int FindDelay { get; set; } = 1000;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedRow2 { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance, bool selected, bool focused)
        { RowHandle = rowHandle; Appearance = appearance; Selected = selected; Focused = focused; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
        public bool Selected { get; }
        public bool Focused { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue)
        { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class MasterRowGetLevelDefaultViewEventArgs : EventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public BaseView DefaultView { get; set; }
    }
    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridView : ColumnView
    {
        readonly HashSet<int> expandedMasterRows = new HashSet<int>();
        bool attached, syncing, rebuilding;
        int editRow = -1, editColumn = -1;
        string incrementalText = "";
        readonly Dictionary<GridColumn, TextBox> filterBoxes = new Dictionary<GridColumn, TextBox>();

        public GridView()
        {
            Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewPrintAppearances();
            OptionsView = new GridOptionsView { Changed = OnLayoutChanged };
            OptionsDetail = new GridOptionsDetail();
            OptionsPrint = new GridOptionsPrint();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsFind = new GridOptionsFind { Changed = OnLayoutChanged };
            OptionsMenu = new GridOptionsMenu();
            GroupFormat = "{0}: [#image]{1} {2}";
            foreach (var a in new[] { Appearance.Row, Appearance.HeaderPanel, Appearance.FooterPanel, Appearance.ViewCaption, Appearance.OddRow, Appearance.SelectedRow })
                a.Changed += (s, e) => RequestLayout();
            foreach (var a in new[] { Appearance.EvenRow, Appearance.FocusedRow }) a.Changed += (s, e) => InvalidateRows();
        }

        bool layoutRequested;

        /// <summary>An appearance changed: the table is laid out again once (after the current batch of settings when shown).</summary>
        void RequestLayout()
        {
            if (!IsShown || layoutRequested) return;
            if (!Table.IsHandleCreated) { OnLayoutChanged(); return; }
            layoutRequested = true;
            Table.BeginInvoke((Action)(() => { layoutRequested = false; OnLayoutChanged(); }));
        }

        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();
        protected override ColumnViewOptionsSelection CreateOptionsSelection() => new GridOptionsSelection();

        public GridViewAppearances Appearance { get; }
        public GridViewPrintAppearances AppearancePrint { get; }
        public GridOptionsView OptionsView { get; }
        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;
        public GridOptionsDetail OptionsDetail { get; }
        public GridOptionsPrint OptionsPrint { get; }
        public GridOptionsCustomization OptionsCustomization { get; }
        public GridOptionsNavigation OptionsNavigation { get; }
        public GridOptionsFind OptionsFind { get; }
        public GridOptionsMenu OptionsMenu { get; }

        public string GroupFormat { get; set; }
        public string NewItemRowText { get; set; } = "";
        public int FixedLineWidth { get; set; } = 2;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>
        /// Stored only: the table's rows take their height from the Row and FocusedRow fonts in
        /// OnLayoutChanged, and this value is never read. In DevExpress a positive RowHeight sets
        /// the height of the data rows.
        /// </summary>
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public string PreviewFieldName { get; set; } = "";
        public int GroupRowHeight { get; set; } = -1;
        /// <summary>The number of grouped columns; setting it groups by the first sorted columns (drawn flat here, sorted).</summary>
        public int GroupCount
        {
            get => Columns.Cast<GridColumn>().Count(c => c.GroupIndex >= 0);
            set
            {
                var sorted = SortInfo.Cast<GridColumnSortInfo>().Select(s => s.Column).Where(c => c != null).ToList();
                for (int i = 0; i < sorted.Count; i++) sorted[i].GroupIndex = i < value ? i : -1;
            }
        }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        #region master-detail (this grid shows no detail views: the expanded state is kept)

        public void SetMasterRowExpanded(int rowHandle, bool expand) => SetMasterRowExpanded(rowHandle, 0, expand);
        /// <summary>
        /// Only records the row handle in the set, and the relation index is ignored. Unlike
        /// DevExpress, no detail view is created, opened or drawn under the row.
        /// </summary>
        public void SetMasterRowExpanded(int rowHandle, int relationIndex, bool expand) { if (expand) expandedMasterRows.Add(rowHandle); else expandedMasterRows.Remove(rowHandle); }
        public bool GetMasterRowExpanded(int rowHandle) => expandedMasterRows.Contains(rowHandle);
        public void CollapseAllDetails() => expandedMasterRows.Clear();
        /// <summary>
        /// Always null in this stub, whatever the handle. DevExpress returns the detail view of an
        /// expanded master row.
        /// </summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) => null;
        public BaseView GetVisibleDetailView(int rowHandle) => null;
        /// <summary>
        /// Empty bodies. This stub never builds group rows, since GroupCount only marks sorted
        /// columns, so there is nothing to expand or collapse. DevExpress expands or collapses
        /// every group row here.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        #endregion

        #region the table: attaching, columns, rows

        GridTable Table => GridControl?.Table;

        internal void Attach()
        {
            if (GridControl == null || GridControl.MainView != this || GridControl.IsLoading) return;
            var t = Table;
            if (!attached)
            {
                attached = true;
                t.CellValueNeeded += OnCellValueNeeded;
                t.CellValuePushed += OnCellValuePushed;
                t.CellFormatting += OnCellFormatting;
                t.CurrentCellChanged += OnCurrentCellChanged;
                t.SelectionChanged += OnTableSelectionChanged;
                t.CellBeginEdit += OnCellBeginEdit;
                t.CellEndEdit += OnCellEndEdit;
                t.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
                t.ColumnWidthChanged += OnColumnWidthChanged;
                t.Scroll += OnTableScroll;
                t.DataError += OnTableDataError;
                t.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
                t.CellContentClick += OnCellContentClick;
                GridControl.FindBox.TextChanged += OnFindTextChanged;
                GridControl.FindBox.KeyDown += OnFindBoxKeyDown;
            }
            OnLayoutChanged();
            SyncRowCount();
        }

        internal void Detach()
        {
            var t = Table;
            if (!attached || t == null) return;
            attached = false;
            t.CellValueNeeded -= OnCellValueNeeded;
            t.CellValuePushed -= OnCellValuePushed;
            t.CellContentClick -= OnCellContentClick;
            t.CellFormatting -= OnCellFormatting;
            t.CurrentCellChanged -= OnCurrentCellChanged;
            t.SelectionChanged -= OnTableSelectionChanged;
            t.CellBeginEdit -= OnCellBeginEdit;
            t.CellEndEdit -= OnCellEndEdit;
            t.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            t.ColumnWidthChanged -= OnColumnWidthChanged;
            t.Scroll -= OnTableScroll;
            t.DataError -= OnTableDataError;
            t.CurrentCellDirtyStateChanged -= OnCurrentCellDirtyStateChanged;
            GridControl.FindBox.TextChanged -= OnFindTextChanged;
            GridControl.FindBox.KeyDown -= OnFindBoxKeyDown;
        }

        bool IsShown => attached && GridControl != null && GridControl.MainView == this && !IsLockUpdate;

        /// <summary>Rebuilds the table's columns and look from the view's columns and options.</summary>
        protected internal override void OnLayoutChanged()
        {
            if (!IsShown) return;
            var t = Table;
            var grid = GridControl;
            rebuilding = true; syncing = true;
            try
            {
                if (t.IsCurrentCellInEditMode) t.EndEdit();
                t.Columns.Clear();
                t.MultiSelect = OptionsSelection.MultiSelect;
                t.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                t.RowHeadersVisible = OptionsView.ShowIndicator;
                t.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                t.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
                if (Appearance.Row.Font != null) t.DefaultCellStyle.Font = Appearance.Row.Font;
                int rowHeight = Math.Max((Appearance.Row.Font ?? t.Font).Height, (Appearance.FocusedRow.Font ?? t.Font).Height) + 7;
                if (t.RowTemplate.Height != rowHeight) { t.RowCount = 0; t.RowTemplate.Height = rowHeight; }
                if (!Appearance.Row.BackColor.IsEmpty) t.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
                if (!Appearance.Row.ForeColor.IsEmpty) t.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
                if (!Appearance.SelectedRow.BackColor.IsEmpty) t.DefaultCellStyle.SelectionBackColor = Appearance.SelectedRow.BackColor;
                if (Appearance.HeaderPanel.Font != null) t.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
                // The header row grows with its font (Mono draws no caption that does not fit its height).
                t.ColumnHeadersHeight = Math.Max(23, (Appearance.HeaderPanel.Font ?? t.Font).Height + 9);
                t.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty ? Appearance.OddRow.BackColor : Color.Empty;
                foreach (var column in GetVisibleColumns().ToList()) t.Columns.Add(CreateTableColumn(column));
                t.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;

                grid.CaptionLabel.Visible = OptionsView.ShowViewCaption;
                grid.CaptionLabel.Text = ViewCaption;
                if (Appearance.ViewCaption.Font != null) grid.CaptionLabel.Font = Appearance.ViewCaption.Font;
                grid.FindBox.Visible = IsFindPanelVisible;
                grid.Footer.Visible = OptionsView.ShowFooter;
                grid.Footer.Height = (Appearance.FooterPanel.Font ?? t.Font).Height + 10;
                BuildFilterStrip();
            }
            finally { rebuilding = false; syncing = false; }
            SyncRowCount();
            grid.InvalidateView();
        }

        DataGridViewColumn CreateTableColumn(GridColumn column)
        {
            bool check = IsCheckColumn(column);
            // A button editor's column (the cheque's delete column) shows its first visible button in every row.
            var button = ButtonOf(column);
            DataGridViewColumn c = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = false }
                : button != null ? new DataGridViewButtonColumn { Text = ButtonText(button), UseColumnTextForButtonValue = true }
                : new DataGridViewTextBoxColumn { CellTemplate = new GridTextCell() };
            c.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
            c.HeaderText = GetColumnHeaderText(column);
            c.Tag = column;
            c.SortMode = DataGridViewColumnSortMode.Programmatic;
            c.MinimumWidth = Math.Max(2, column.MinWidth);
            c.Width = Math.Max(c.MinimumWidth, column.VisibleWidth);
            c.FillWeight = Math.Max(1, column.VisibleWidth);
            if (column.OptionsColumn.FixedWidth || column.MaxWidth > 0 && column.MaxWidth <= column.MinWidth) c.Resizable = DataGridViewTriState.False;
            c.Frozen = column.Fixed == FixedStyle.Left;
            c.ReadOnly = !CanEdit(column);
            c.ValueType = check ? typeof(bool) : typeof(string);
            c.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            var style = c.DefaultCellStyle;
            var a = column.AppearanceCell;
            if (a.Font != null) style.Font = a.Font;
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            Type type = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
            bool numeric = type.IsPrimitive && type != typeof(bool) && type != typeof(char) || type == typeof(decimal);
            style.Alignment = ToAlignment(a.TextOptions.HAlignment, a.TextOptions.VAlignment, numeric ? HorzAlignment.Far : HorzAlignment.Near);
            if (a.TextOptions.WordWrap == WordWrap.Wrap) style.WrapMode = DataGridViewTriState.True;
            var h = column.AppearanceHeader;
            if (h.Font != null) c.HeaderCell.Style.Font = h.Font;
            if (h.TextOptions.HAlignment != HorzAlignment.Default) c.HeaderCell.Style.Alignment = ToAlignment(h.TextOptions.HAlignment, h.TextOptions.VAlignment, HorzAlignment.Near);
            if (h.TextOptions.WordWrap == WordWrap.Wrap) c.HeaderCell.Style.WrapMode = DataGridViewTriState.True;
            return c;
        }

        /// <summary>The text of a column's header.</summary>
        protected virtual string GetColumnHeaderText(GridColumn column) => column.GetCaption();

        /// <summary>The button a column of a plain button editor shows (not a spin, date or look-up editor's).</summary>
        static EditorButton ButtonOf(GridColumn column) =>
            column?.ColumnEdit?.GetType() == typeof(RepositoryItemButtonEdit) ? ((RepositoryItemButtonEdit)column.ColumnEdit).Buttons.FirstOrDefault(b => b.Visible) : null;

        static string ButtonText(EditorButton button)
        {
            if (!string.IsNullOrEmpty(button.Caption)) return button.Caption;
            switch (button.Kind)
            {
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "−";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.OK: return "✓";
                default: return "…";
            }
        }

        static DataGridViewContentAlignment ToAlignment(HorzAlignment h, VertAlignment v, HorzAlignment defaultH)
        {
            if (h == HorzAlignment.Default) h = defaultH;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (DataGridViewContentAlignment)(1 << (row * 4 + col));
        }

        bool IsCheckColumn(GridColumn column)
        {
            if (column.ColumnEdit != null) return IsCheckEdit(column.ColumnEdit);
            Type t = column.ColumnType;
            return t == typeof(bool) || t == typeof(bool?);
        }

        /// <summary>Whether a repository item is a check box editor.</summary>
        protected virtual bool IsCheckEdit(RepositoryItem item) => item is RepositoryItemCheckEdit;

        /// <summary>Whether the user may edit a column's cells here.</summary>
        public virtual bool CanEdit(GridColumn column) =>
            OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly
            && column.OptionsColumn.AllowFocus && (!column.IsUnbound || string.IsNullOrEmpty(column.UnboundExpression));

        GridColumn ColumnAt(int tableColumn) => Table != null && tableColumn >= 0 && tableColumn < Table.Columns.Count ? Table.Columns[tableColumn].Tag as GridColumn : null;

        int TableColumnOf(GridColumn column)
        {
            if (Table == null || column == null) return -1;
            foreach (DataGridViewColumn c in Table.Columns) if (c.Tag == column) return c.Index;
            return -1;
        }

        protected override void OnRowsChanged()
        {
            base.OnRowsChanged();
            if (!OptionsView.ShowFooter) EnsureSummaries();
            SyncRowCount();
        }

        void SyncRowCount()
        {
            if (!IsShown || rebuilding) return;
            var t = Table;
            int count = RowCountNoRebuild();
            if (t.RowCount == count && t.ColumnCount > 0) { t.Invalidate(); GridControl.Footer.Invalidate(); return; }
            bool old = syncing; syncing = true;
            try
            {
                if (t.IsCurrentCellInEditMode) t.CancelEdit();
                if (t.ColumnCount == 0) t.RowCount = 0;
                else t.RowCount = count;
            }
            finally { syncing = old; }
            OnFocusedRowMoved(FocusedRowHandleNoRebuild());
            t.Invalidate();
            GridControl.Footer.Invalidate();
        }

        // Reads without rebuilding the rows (used while they are being built).
        int RowCountNoRebuild() => base.RowCountCore;
        int FocusedRowHandleNoRebuild() => base.FocusedRowHandleCore;

        protected internal override void InvalidateRows()
        {
            // Total summaries follow the data even with the footer hidden: custom ones raise
            // CustomSummaryCalculate, which callers use to show a total elsewhere.
            if (!OptionsView.ShowFooter) EnsureSummaries();
            if (!IsShown) return;
            if (Table.RowCount != RowCountNoRebuild()) SyncRowCount();
            Table.Invalidate();
            GridControl.Footer.Invalidate();
        }

        protected override void OnFocusedRowMoved(int rowHandle)
        {
            if (!IsShown || rebuilding) return;
            var t = Table;
            bool old = syncing; syncing = true;
            try
            {
                if (rowHandle == GridControl.AutoFilterRowHandle) { FocusFilterBox(); return; }
                if (rowHandle < 0 || rowHandle >= t.RowCount || t.ColumnCount == 0) { if (t.CurrentCell != null && rowHandle < 0) t.ClearSelection(); return; }
                int col = TableColumnOf(FocusedColumn);
                if (col < 0) col = t.CurrentCell != null ? t.CurrentCell.ColumnIndex : FirstVisibleTableColumn();
                if (col < 0) return;
                if (t.CurrentCell == null || t.CurrentCell.RowIndex != rowHandle || t.CurrentCell.ColumnIndex != col)
                {
                    if (t.IsCurrentCellInEditMode) t.EndEdit();
                    t.CurrentCell = t[col, rowHandle];
                }
                if (!OptionsSelection.MultiSelect) { t.ClearSelection(); t.Rows[rowHandle].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { syncing = old; }
        }

        int FirstVisibleTableColumn()
        {
            foreach (DataGridViewColumn c in Table.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        protected override void OnSelectionChangedCore(bool fromCode)
        {
            if (fromCode && IsShown && OptionsSelection.MultiSelect)
            {
                bool old = syncing; syncing = true;
                try
                {
                    var selected = new HashSet<int>(GetSelectedRows());
                    for (int i = 0; i < Table.RowCount; i++) Table.Rows[i].Selected = selected.Contains(i);
                }
                finally { syncing = old; }
            }
            base.OnSelectionChangedCore(fromCode);
        }

        #endregion

        #region table events

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex >= RowCountNoRebuild()) return;
            if (Table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                object v = GetRowCellValue(e.RowIndex, column);
                e.Value = v is bool b ? b : v != null && !(v is DBNull) && Convert.ToBoolean(v);
            }
            else if (e.RowIndex == editRow && e.ColumnIndex == editColumn)
            {
                // The editor starts with the plain value, not its display text.
                object v = GetRowCellValue(e.RowIndex, column);
                e.Value = v is IFormattable f && !(v is DateTime) ? f.ToString(null, System.Globalization.CultureInfo.CurrentCulture) : GetRowCellDisplayText(e.RowIndex, column);
            }
            else e.Value = GetRowCellDisplayText(e.RowIndex, column);
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || syncing) return;
            object value = e.Value;
            try
            {
                value = ConvertTo(value, column.IsUnbound ? column.ColumnType : column.ColumnType);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is NotSupportedException)
            {
                Table.Rows[e.RowIndex].ErrorText = "Недопустимое значение";
                return;
            }
            Table.Rows[e.RowIndex].ErrorText = "";
            if (Equals(GetRowCellValue(e.RowIndex, column), value)) return;
            SetRowCellValue(e.RowIndex, column, value);
        }

        void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box writes its value at once, as the grid's check editor does.
            if (Table.IsCurrentCellDirty && Table.CurrentCell is DataGridViewCheckBoxCell) Table.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mono's check box cell does not report itself dirty when clicked: the click itself writes the value.
            if (Table.CurrentCell is DataGridViewCheckBoxCell) Table.EndEdit();
            // A click on a cell is a click on its column's editor (DocumentView's re-sync check box), on a button its ButtonClick.
            if (e.RowIndex < 0) return;
            var column = ColumnAt(e.ColumnIndex);
            column?.ColumnEdit?.RaiseClick(this, EventArgs.Empty);
            var button = ButtonOf(column);
            if (button != null && button.Enabled) ((RepositoryItemButtonEdit)column.ColumnEdit).RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            if (args.Cancel) { e.Cancel = true; return; }
            editRow = e.RowIndex; editColumn = e.ColumnIndex;
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            editRow = editColumn = -1;
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            Table.InvalidateRow(e.RowIndex);
        }

        void OnTableDataError(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || rebuilding) return;
            var cell = Table.CurrentCell;
            if (cell == null) return;
            OnUserFocus(cell.RowIndex, ColumnAt(cell.ColumnIndex));
        }

        void OnTableSelectionChanged(object sender, EventArgs e)
        {
            if (syncing || rebuilding || !OptionsSelection.MultiSelect) return;
            SetSelectionFromTable(Table.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Concat(Table.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Distinct());
        }

        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || !column.OptionsColumn.AllowSort) return;
            var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            if ((Control.ModifierKeys & Keys.Shift) == 0)
                foreach (GridColumn c in Columns) if (c != column && c.GroupIndex < 0) { c.sortOrder = ColumnSortOrder.None; c.sortIndex = -1; }
            column.sortOrder = order;
            if (column.sortIndex < 0) column.sortIndex = Columns.Cast<GridColumn>().Max(c => c.sortIndex) + 1;
            OnDataChanged();
            foreach (DataGridViewColumn c in Table.Columns)
            {
                var gc = (GridColumn)c.Tag;
                c.HeaderCell.SortGlyphDirection = gc.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : gc.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
            Table.Invalidate();
        }

        void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (rebuilding) return;
            var column = e.Column.Tag as GridColumn;
            if (column != null && !OptionsView.ColumnAutoWidth) { BeginUpdate(); column.Width = e.Column.Width; EndUpdateNoLayout(); }
            PlaceFilterBoxes();
            GridControl?.Footer.Invalidate();
        }

        void OnTableScroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) { PlaceFilterBoxes(); GridControl?.Footer.Invalidate(); }
        }

        /// <summary>Applies the row's appearance: even/odd rows, RowStyle, format rules, RowCellStyle, the focused row's font.</summary>
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            int handle = e.RowIndex;
            if (column == null || handle < 0 || handle >= RowCountNoRebuild()) return;
            var a = new AppearanceObject();
            if (OptionsView.EnableAppearanceEvenRow && handle % 2 == 1) Apply(a, Appearance.EvenRow);
            if (OptionsView.EnableAppearanceOddRow && handle % 2 == 0) Apply(a, Appearance.OddRow);
            bool focused = handle == FocusedRowHandleNoRebuild();
            if (RowStyle != null)
            {
                var rs = new RowStyleEventArgs(handle, new AppearanceObject(), Table.Rows[handle].Selected, focused);
                RowStyle(this, rs);
                Apply(a, rs.Appearance);
            }
            ApplyFormatRules(a, handle, column);
            if (RowCellStyle != null)
            {
                var cs = new RowCellStyleEventArgs(handle, column, new AppearanceObject(), GetRowCellValue(handle, column));
                RowCellStyle(this, cs);
                Apply(a, cs.Appearance);
            }
            if (focused && Appearance.FocusedRow.Font != null) a.Font = Appearance.FocusedRow.Font;
            if (a.Font != null) e.CellStyle.Font = a.Font;
            if (!a.ForeColor.IsEmpty) { e.CellStyle.ForeColor = a.ForeColor; e.CellStyle.SelectionForeColor = a.ForeColor; }
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
        }

        static void Apply(AppearanceObject target, AppearanceObject source)
        {
            if (source.Font != null) target.Font = source.Font;
            if (!source.ForeColor.IsEmpty) target.ForeColor = source.ForeColor;
            if (!source.BackColor.IsEmpty) target.BackColor = source.BackColor;
        }

        void ApplyFormatRules(AppearanceObject a, int handle, GridColumn column)
        {
            foreach (GridFormatRule rule in FormatRules)
            {
                if (!rule.Enabled || rule.Rule == null) continue;
                if (!rule.ApplyToRow && (rule.ColumnApplyTo ?? rule.Column) != column) continue;
                if (!RuleFits(rule, handle)) continue;
                Apply(a, rule.Rule.Appearance);
                if (rule.StopIfTrue) break;
            }
        }

        bool RuleFits(GridFormatRule rule, int handle)
        {
            object row = GetRow(handle);
            switch (rule.Rule)
            {
                case FormatConditionRuleExpression x:
                    return GridExpression.IsTrue(GridExpression.Evaluate(x.Expression, f => GetRowCellValue(handle, f)));
                case FormatConditionRuleValue v:
                {
                    object value = rule.Column != null ? GetRowCellValue(handle, rule.Column) : null;
                    int? c1 = GridExpression.CompareValues(value, v.Value1), c2 = GridExpression.CompareValues(value, v.Value2);
                    switch (v.Condition)
                    {
                        case FormatCondition.Equal: return c1 == 0;
                        case FormatCondition.NotEqual: return c1 != 0;
                        case FormatCondition.Greater: return c1 > 0;
                        case FormatCondition.GreaterOrEqual: return c1 >= 0;
                        case FormatCondition.Less: return c1 < 0;
                        case FormatCondition.LessOrEqual: return c1 <= 0;
                        case FormatCondition.Between: return c1 >= 0 && c2 <= 0;
                        case FormatCondition.NotBetween: return !(c1 >= 0 && c2 <= 0);
                        default: return false;
                    }
                }
                default: return false;
            }
        }

        #endregion

        #region keyboard and mouse (GridTable hands them here)

        /// <summary>A key pressed in the table (not in a cell editor): the view's and the grid's KeyDown see it first.</summary>
        internal bool HandleKeyDown(KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (!e.Handled) GridControl.RaiseFromTable("KeyDown", e);
            if (e.Handled) return true;
            if (e.KeyCode == Keys.Enter && !Table.IsCurrentCellInEditMode)
            {
                // Enter opens the editor of an editable cell, or moves on where the view says so; it does not move rows.
                var column = FocusedColumn;
                if (OptionsNavigation.EnterMoveNextColumn) MoveNextColumn();
                else if (column != null && CanEdit(column)) Table.BeginEdit(true);
                return true;
            }
            if (e.KeyCode == Keys.Delete && !Table.IsCurrentCellInEditMode && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True && e.Modifiers == Keys.Control)
            {
                DeleteSelectedRows();
                return true;
            }
            if (e.KeyCode == Keys.Escape) incrementalText = "";
            if (e.KeyData == (Keys.Control | Keys.F) && OptionsFind.AllowFindPanel) { ShowFindPanel(); return true; }
            return false;
        }

        void MoveNextColumn()
        {
            var cols = GetVisibleColumns().Where(c => c.OptionsColumn.AllowFocus).ToList();
            int i = cols.IndexOf(FocusedColumn);
            if (i >= 0 && i + 1 < cols.Count) FocusedColumn = cols[i + 1];
            else if (FocusedRowHandle + 1 < RowCount && cols.Count > 0) { FocusedColumn = cols[0]; FocusedRowHandle++; }
        }

        internal void HandleKeyPress(KeyPressEventArgs e)
        {
            RaiseKeyPress(e);
            if (!e.Handled) GridControl.RaiseFromTable("KeyPress", e);
            if (e.Handled || char.IsControl(e.KeyChar) || !OptionsBehavior.AllowIncrementalSearch) return;
            var column = FocusedColumn ?? GetVisibleColumns().FirstOrDefault();
            if (column == null || CanEdit(column) || !column.OptionsColumn.AllowIncrementalSearch) return;
            // Incremental search: the typed text finds the first row whose cell starts with it.
            string text = incrementalText + e.KeyChar;
            for (int h = Math.Max(0, FocusedRowHandle); h < RowCount; h++)
                if (GetRowCellDisplayText(h, column).StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
                {
                    incrementalText = text; FocusedColumn = column; FocusedRowHandle = h; e.Handled = true; return;
                }
        }

        public override void StopIncrementalSearch() => incrementalText = "";

        #endregion

        #region editing

        public override bool IsEditing => IsShown && Table.IsCurrentCellInEditMode;

        public override void ShowEditor()
        {
            if (!IsShown) return;
            OnFocusedRowMoved(FocusedRowHandle);
            if (Table.CurrentCell != null && !Table.CurrentCell.ReadOnly) Table.BeginEdit(true);
        }

        public override void HideEditor() { if (IsEditing) Table.CancelEdit(); if (IsShown) Table.EndEdit(); }

        /// <summary>Writes the editor's value to the row and closes the editor.</summary>
        public override void CloseEditor() { if (IsEditing) { Table.CommitEdit(DataGridViewDataErrorContexts.Commit); Table.EndEdit(); } }

        /// <summary>Writes the editor's value to the row; the editor stays open.</summary>
        public override bool PostEditor()
        {
            if (IsEditing && Table.IsCurrentCellDirty) return Table.CommitEdit(DataGridViewDataErrorContexts.Commit);
            return true;
        }

        #endregion

        #region auto filter row and find panel

        void BuildFilterStrip()
        {
            var strip = GridControl.FilterStrip;
            strip.Visible = OptionsView.ShowAutoFilterRow;
            foreach (var box in filterBoxes.Values) { box.TextChanged -= OnFilterBoxChanged; strip.Controls.Remove(box); box.Dispose(); }
            filterBoxes.Clear();
            if (!OptionsView.ShowAutoFilterRow) return;
            foreach (DataGridViewColumn c in Table.Columns)
            {
                var column = (GridColumn)c.Tag;
                var box = new TextBox { Tag = column, Text = column.FilterInfo.ToString(), Enabled = column.OptionsFilter.AllowAutoFilter };
                if (Appearance.Row.Font != null) box.Font = Appearance.Row.Font;
                box.TextChanged += OnFilterBoxChanged;
                box.KeyDown += OnFilterBoxKeyDown;
                filterBoxes[column] = box;
                strip.Controls.Add(box);
            }
            strip.Height = (Appearance.Row.Font ?? Table.Font).Height + 10;
            PlaceFilterBoxes();
        }

        void PlaceFilterBoxes()
        {
            if (!IsShown || filterBoxes.Count == 0) return;
            int left = Table.RowHeadersVisible ? Table.RowHeadersWidth : 0;
            foreach (DataGridViewColumn c in Table.Columns)
            {
                if (!filterBoxes.TryGetValue((GridColumn)c.Tag, out var box)) continue;
                var r = Table.GetColumnDisplayRectangle(c.Index, false);
                box.Visible = r.Width > 0;
                if (r.Width > 0) box.SetBounds(r.X, 1, r.Width, box.Height);
            }
        }

        void OnFilterBoxChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            var box = (TextBox)sender;
            var column = (GridColumn)box.Tag;
            var condition = column.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Default ? AutoFilterCondition.Contains : column.OptionsFilter.AutoFilterCondition;
            SetAutoFilterValue(column, box.Text, condition);
        }

        void OnFilterBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Down or Enter leaves the filter row for the first row, as in the grid's filter row.
            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter) && RowCount > 0)
            {
                RaiseKeyDown(e);
                if (e.Handled) return;
                e.Handled = true;
                FocusedRowHandle = 0;
                OnFocusedRowMoved(0);
                Table.Focus();
            }
            else RaiseKeyDown(e);
        }

        void FocusFilterBox()
        {
            var column = FocusedColumn ?? GetVisibleColumns().FirstOrDefault();
            if (column != null && filterBoxes.TryGetValue(column, out var box) || (box = filterBoxes.Values.FirstOrDefault()) != null)
            {
                box.Focus();
                box.SelectAll();
            }
        }

        public override void SetAutoFilterValue(GridColumn column, object value, AutoFilterCondition condition)
        {
            base.SetAutoFilterValue(column, value, condition);
            SyncFilterBoxes();
        }

        public override void ClearColumnsFilter()
        {
            base.ClearColumnsFilter();
            SyncFilterBoxes();
        }

        /// <summary>The filter row's boxes show the columns' filter values.</summary>
        void SyncFilterBoxes()
        {
            bool old = syncing; syncing = true;
            try { foreach (var p in filterBoxes) if (p.Value.Text != p.Key.FilterInfo.ToString()) p.Value.Text = p.Key.FilterInfo.ToString(); }
            finally { syncing = old; }
        }

        public override void ApplyFindFilter(string filter)
        {
            base.ApplyFindFilter(filter);
            if (IsShown && GridControl.FindBox.Text != (filter ?? "")) { syncing = true; try { GridControl.FindBox.Text = filter ?? ""; } finally { syncing = false; } }
        }

        void OnFindTextChanged(object sender, EventArgs e) { if (!syncing) base.ApplyFindFilter(GridControl.FindBox.Text); }

        bool findPanelShown;

        /// <summary>Shows the find panel and puts the cursor into its search box.</summary>
        public void ShowFindPanel()
        {
            findPanelShown = true;
            if (!IsShown) return;
            GridControl.FindBox.Visible = true;
            GridControl.FindBox.Focus();
            GridControl.FindBox.SelectAll();
        }

        /// <summary>Hides the find panel (unless it is always visible) and clears its filter.</summary>
        public void HideFindPanel()
        {
            findPanelShown = false;
            ApplyFindFilter("");
            if (IsShown) { GridControl.FindBox.Visible = OptionsFind.AlwaysVisible; Table.Focus(); }
        }

        public bool IsFindPanelVisible => OptionsFind.AlwaysVisible || findPanelShown;

        void OnFindBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the find panel; Down or Enter goes to the rows found.
            if (e.KeyCode == Keys.Escape) { e.Handled = true; HideFindPanel(); }
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter) && RowCount > 0) { e.Handled = true; FocusedRowHandle = Math.Max(0, FocusedRowHandle); OnFocusedRowMoved(FocusedRowHandle); Table.Focus(); }
        }

        #endregion

        #region column widths

        public override void BestFitColumns()
        {
            foreach (var c in GetVisibleColumns().ToList()) BestFitColumn(c);
        }

        /// <summary>
        /// Measures the header caption in the header font plus 20 pixels, then at most the first
        /// 500 rows' display texts in the row font plus 10. It keeps the widest of these, capped by
        /// a positive MaxWidth. For example, a caption 60 pixels wide and a widest cell text of 90
        /// pixels gives a width of 100.
        /// </summary>
        internal override void BestFitColumn(GridColumn column)
        {
            Font font = Appearance.Row.Font ?? Control.DefaultFont;
            int width = TextRenderer.MeasureText(column.GetCaption(), Appearance.HeaderPanel.Font ?? font).Width + 20;
            int count = Math.Min(RowCount, 500);
            for (int h = 0; h < count; h++) width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), font).Width + 10);
            if (column.MaxWidth > 0) width = Math.Min(width, column.MaxWidth);
            column.Width = width;
        }

        void EndUpdateNoLayout() { base.EndUpdateSilently(); }

        #endregion

        /// <summary>
        /// Copies only the options, fonts, formats and format rules listed below, and with
        /// copyEvents only these four events. The format rules are added to this view's own rules,
        /// not swapped in for them. DevExpress's Assign copies the source view's settings as a
        /// whole.
        /// </summary>
        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (!(v is GridView g)) return;
            OptionsView.ShowFooter = g.OptionsView.ShowFooter; OptionsView.ShowGroupPanel = g.OptionsView.ShowGroupPanel;
            OptionsView.ColumnAutoWidth = g.OptionsView.ColumnAutoWidth; OptionsView.ShowIndicator = g.OptionsView.ShowIndicator;
            OptionsView.ShowAutoFilterRow = g.OptionsView.ShowAutoFilterRow; OptionsView.ShowViewCaption = g.OptionsView.ShowViewCaption;
            OptionsView.EnableAppearanceEvenRow = g.OptionsView.EnableAppearanceEvenRow; OptionsView.EnableAppearanceOddRow = g.OptionsView.EnableAppearanceOddRow;
            OptionsDetail.EnableMasterViewMode = g.OptionsDetail.EnableMasterViewMode;
            Appearance.Row.Font = g.Appearance.Row.Font; Appearance.FocusedRow.Font = g.Appearance.FocusedRow.Font;
            Appearance.HeaderPanel.Font = g.Appearance.HeaderPanel.Font; Appearance.FooterPanel.Font = g.Appearance.FooterPanel.Font;
            GroupFormat = g.GroupFormat; NewItemRowText = g.NewItemRowText;
            foreach (GridFormatRule r in g.FormatRules) FormatRules.Add(r);
            // Copies the handlers of RowStyle, RowCellStyle, MasterRowGetLevelDefaultView and
            // ShowingEditor only. Handlers of ShownEditor and HiddenEditor stay as they were.
            if (copyEvents) { RowStyle = g.RowStyle; RowCellStyle = g.RowCellStyle; MasterRowGetLevelDefaultView = g.MasterRowGetLevelDefaultView; ShowingEditor = g.ShowingEditor; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Detach();
            base.Dispose(disposing);
        }
    }
}
