// Stand-in for DevExpress (not the real library): look-up editors. The rows of Properties.DataSource fill a ComboBox
// showing DisplayMember; EditValue is the chosen row's ValueMember (the row itself when ValueMember is empty).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A column of a look-up's drop-down list (stored; the list here shows DisplayMember).</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        /// <summary>sortOrder is a DevExpress.Data.ColumnSortOrder (kept as Enum so the editors need not see the grid's types).</summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Enum sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; AllowSort = allowSort; }
        public Enum SortOrder { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
        public int VisibleCount { get { int n = 0; foreach (var c in this) if (c.Visible) n++; return n; } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Reads rows and field values of any data source (lists, binding sources, data tables, queries).</summary>
    public static class DataSourceReader
    {
        public static IList GetRows(object dataSource, string dataMember = null)
        {
            if (dataSource == null) return new object[0];
            object list = ListBindingHelper.GetList(dataSource, dataMember ?? "");
            if (list is IList l) return l;
            var result = new List<object>();
            if (list is IEnumerable e) foreach (var o in e) result.Add(o);
            return result;
        }

        public static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            if (pd != null) return pd.GetValue(row);
            var pi = row.GetType().GetProperty(member);
            return pi?.GetValue(row, null);
        }

        public static bool SameValue(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            if (TextEdit.IsNumber(a) && TextEdit.IsNumber(b))
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture); } catch (Exception) { return false; }
            if (a.GetType().IsEnum || b.GetType().IsEnum)
                try { return Convert.ToInt64(a, CultureInfo.InvariantCulture) == Convert.ToInt64(b, CultureInfo.InvariantCulture); } catch (Exception) { return false; }
            return false;
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;

        public event ProcessNewValueEventHandler ProcessNewValue;
        public object DataSource
        {
            get => dataSource;
            set
            {
                // A binding source given new rows later (ListChanged) refills the list.
                if (dataSource is IBindingList old) old.ListChanged -= DataSource_ListChanged;
                dataSource = value;
                if (dataSource is IBindingList list) list.ListChanged += DataSource_ListChanged;
                OnPropertiesChanged();
            }
        }
        void DataSource_ListChanged(object sender, ListChangedEventArgs e) => OnPropertiesChanged();
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        /// <summary>
        /// These popup options are only stored, because the drop-down is a plain ComboBox list
        /// rather than the DevExpress popup grid.
        /// </summary>
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        /// <summary>
        /// Only stored: the list cannot be typed into, so SearchMode, PopupFilterMode and
        /// CaseSensitiveSearch have no effect, while DevExpress uses them to auto-complete or
        /// filter typed text.
        /// </summary>
        public PopupFilterMode PopupFilterMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public int PopupWidth { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool AcceptEditorTextAsNewValue { get; set; }

        /// <summary>The data source's rows.</summary>
        public IList GetRows() => DataSourceReader.GetRows(dataSource);

        public object GetKeyValue(object row) => string.IsNullOrEmpty(valueMember) ? row : DataSourceReader.GetValue(row, valueMember);
        public object GetDisplayValue(object row) => string.IsNullOrEmpty(displayMember) ? row : DataSourceReader.GetValue(row, displayMember);

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows()) if (DataSourceReader.SameValue(GetKeyValue(row), keyValue)) return row;
            return null;
        }

        public int GetDataSourceRowIndexByKeyValue(object keyValue)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (DataSourceReader.SameValue(GetKeyValue(rows[i]), keyValue)) return i;
            return -1;
        }

        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var row in GetRows()) if (Equals(Convert.ToString(GetDisplayValue(row)), Convert.ToString(displayValue))) return row;
            return null;
        }

        public object GetDisplayValueByKeyValue(object keyValue) { var row = GetDataSourceRowByKeyValue(keyValue); return row == null ? null : GetDisplayValue(row); }
        public object GetKeyValueByDisplayValue(object displayValue) { var row = GetDataSourceRowByDisplayValue(displayValue); return row == null ? null : GetKeyValue(row); }
        public object GetDataSourceValue(string fieldName, int rowIndex) { var rows = GetRows(); return rowIndex >= 0 && rowIndex < rows.Count ? DataSourceReader.GetValue(rows[rowIndex], fieldName) : null; }
        /// <summary>
        /// Empty: rows are read from DataSource again on each lookup, so there is nothing to
        /// prepare ahead.
        /// </summary>
        public void ForceInitialize() { }

        /// <summary>The text of a row's display value, formatted like the editor shows it.</summary>
        public string GetRowText(object row)
        {
            object display = GetDisplayValue(row);
            return display == null ? "" : base.FormatValue(DisplayFormat, display);
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return base.GetDisplayText(format, editValue);
            var row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? (dataSource == null ? base.GetDisplayText(format, editValue) : NullText ?? "") : base.GetDisplayText(format, GetDisplayValue(row));
        }

        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { NullText = "[EditValue is null]"; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public int AutoSearchColumnIndex { get; set; }
        /// <summary>
        /// Only stored: keys are matched through SameValue, which treats 5 and 5.0m, or an enum and
        /// its number, as equal, so a value of another type never throws here, unlike DevExpress
        /// when this option is set.
        /// </summary>
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }
        protected override BaseEdit CreateEditorInstance() => new LookUpEdit();
    }
}

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        sealed class RowItem
        {
            public object Row; public string Text;
            public override string ToString() => Text;
        }

        IList rows = new object[0];
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected ComboBox Combo => (ComboBox)inner;

        protected override Control CreateInnerControl()
        {
            // DropDownList lets the user only pick an existing row. DevExpress lets the user type
            // into the editor with auto-complete, and a typed new value can reach ProcessNewValue,
            // which this ComboBox never allows.
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (Updating) return;
                var item = combo.SelectedItem as RowItem;
                OnInnerValueChanged(item == null ? null : Properties.GetKeyValue(item.Row));
            };
            combo.TextChanged += (s, e) => CheckTextChanged();
            combo.DropDown += (s, e) => OnInnerDropDown(true);
            combo.DropDownClosed += (s, e) => OnInnerDropDown(false);
            return combo;
        }

        protected override void OnPropertiesChanged()
        {
            if (inner is ComboBox combo)
            {
                rows = Properties.GetRows();
                WithoutUserInput(() =>
                {
                    combo.BeginUpdate();
                    combo.Items.Clear();
                    foreach (var row in rows) combo.Items.Add(new RowItem { Row = row, Text = Properties.GetRowText(row) });
                    combo.EndUpdate();
                });
                combo.Enabled = !Properties.ReadOnly;
                if (Properties is RepositoryItemLookUpEdit p) combo.MaxDropDownItems = Math.Max(1, p.DropDownRows);
            }
            base.OnPropertiesChanged();
        }

        protected override void ShowValue(object value)
        {
            int index = -1;
            if (value != null && !(value is DBNull))
                for (int i = 0; i < Combo.Items.Count; i++)
                    if (DataSourceReader.SameValue(Properties.GetKeyValue(((RowItem)Combo.Items[i]).Row), value)) { index = i; break; }
            if (Combo.SelectedIndex != index) Combo.SelectedIndex = index;
        }

        public override string Text { get => Combo.SelectedIndex >= 0 ? Combo.Text : ""; set => EditValue = Properties.GetKeyValueByDisplayValue(value); }

        /// <summary>The data source row of the current value.</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) => DataSourceReader.GetValue(GetSelectedDataRow(), fieldName);
        public object GetColumnValue(LookUpColumnInfo column) => GetColumnValue(column?.FieldName);

        public int ItemIndex
        {
            get => Combo.SelectedIndex;
            set => EditValue = value >= 0 && value < rows.Count ? Properties.GetKeyValue(rows[value]) : null;
        }

        protected override void OnInnerGotFocus() { }
        protected override void OnInnerLostFocus() { }
        protected override void FilterKeyPress(KeyPressEventArgs e) { }
        protected override void OpenPopup() => Combo.DroppedDown = true;
        protected override void ClosePopupControl() => Combo.DroppedDown = false;
        /// <summary>
        /// Empty, because a DropDownList has no editable text to select, unlike the text box of a
        /// DevExpress LookUpEdit.
        /// </summary>
        public override void SelectAll() { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); UpdateInnerFromValue(); }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || (e.KeyCode == Keys.Back && e.Control)) && !Properties.ReadOnly && Properties.AllowNullInput != DefaultBoolean.False)
            {
                OnInnerValueChanged(null); e.Handled = true; return;
            }
            base.ProcessEditorKey(e);
        }
    }

    [DefaultEvent("EditValueChanged")]
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public override string EditorTypeName => "LookUpEdit";
    }
}
