// Stand-in for DevExpress (not the real library): radio groups, pictures, colours, checked combo boxes, track bars,
// hyperlink labels, font and hypertext repository items, grid look-ups, format-condition rules and the error provider.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Items.Add(i); Changed(); }
        public void Add(object value, string description) => Add(new RadioGroupItem(value, description));
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (DataSourceReader.SameValue(this[i].Value, value)) return i; return -1; }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) : this(value, description, state) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, description, state, enabled); Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); Add(i); return i; }
        public CheckedListBoxItem this[object value] { get { foreach (var i in this) if (DataSourceReader.SameValue(i.Value, value)) return i; return null; } }
        public List<object> GetCheckedValues() { var list = new List<object>(); foreach (var i in this) if (i.Checked) list.Add(i.Value); return list; }
        public void CheckAll() { foreach (var i in this) i.Checked = true; }
        public void UncheckAll() { foreach (var i in this) i.Checked = false; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout { Default, Column, Flow }
    public enum RadioItemVertAlignment { Center, Top, Bottom }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public event EventHandler SelectedIndexChanged;
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public RadioItemVertAlignment ItemVertAlignment { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
        public int ItemHorzAlignment { get; set; }
        public int ColumnIndent { get; set; }
        protected override BaseEdit CreateEditorInstance() => new RadioGroup();
        public override string GetDisplayText(FormatInfo format, object editValue) { int i = Items.GetItemIndexByValue(editValue); return i >= 0 ? Items[i].Description : base.GetDisplayText(format, editValue); }
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
        public bool ShowZoomSubMenu { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public int PictureInterpolationMode { get; set; }
        public bool ShowScrollBars { get; set; }
        protected override BaseEdit CreateEditorInstance() => new PictureEdit();
        public override string GetDisplayText(FormatInfo format, object editValue) => "";
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public Color AutomaticColor { get; set; } = Color.Black;
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public bool ShowCustomColors { get; set; } = true;
        public int ColorAlignment { get; set; }
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        protected override BaseEdit CreateEditorInstance() => new ColorPickEdit();
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public bool ShowMoreColorsButton { get; set; } = true;
        public bool ShowWebSafeColors { get; set; }
        public bool ShowMakeWebSafeButton { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource;
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; } = "(Выбрать все)";
        public bool IncrementalSearch { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ShowButtons { get; set; } = true;
        public bool AllowMultiSelect { get; set; }

        /// <summary>Setting a data source fills Items with its rows (ValueMember / DisplayMember).</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                var checkedValues = Items.GetCheckedValues();
                Items.Clear();
                foreach (var row in DataSourceReader.GetRows(value))
                {
                    object v = string.IsNullOrEmpty(ValueMember) ? row : DataSourceReader.GetValue(row, ValueMember);
                    object d = string.IsNullOrEmpty(DisplayMember) ? row : DataSourceReader.GetValue(row, DisplayMember);
                    var item = Items.Add(v, Convert.ToString(d));
                    item.Checked = checkedValues.Exists(c => DataSourceReader.SameValue(c, v));
                }
                OnPropertiesChanged();
            }
        }

        protected override BaseEdit CreateEditorInstance() => new CheckedComboBoxEdit();

        /// <summary>The text of the checked items.</summary>
        public string GetCheckedItemsText()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i.Checked) parts.Add(i.ToString());
            return string.Join(SeparatorChar + " ", parts);
        }

        public override string GetDisplayText(FormatInfo format, object editValue) => GetCheckedItemsText();
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10, smallChange = 1, largeChange = 5;
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int SmallChange { get => smallChange; set { smallChange = value; OnPropertiesChanged(); } }
        public int LargeChange { get => largeChange; set { largeChange = value; OnPropertiesChanged(); } }
        public int Middle { get; set; }
        public bool ShowValueToolTip { get; set; }
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public Orientation Orientation { get; set; }
        public int ScrollThumbStyle { get; set; }
        protected override BaseEdit CreateEditorInstance() => new TrackBarControl();
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        protected override BaseEdit CreateEditorInstance() => new ZoomTrackBarControl();
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit() { foreach (var f in FontFamily.Families) Items.Add(f.Name); }
        public bool ShowOnlyRegularStyleFonts { get; set; }
        protected override BaseEdit CreateEditorInstance() => new FontEdit();
    }

    /// <summary>A label showing simple HTML-like text (the tags are removed here).</summary>
    public class RepositoryItemHypertextLabel : RepositoryItem
    {
        public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;
        protected override BaseEdit CreateEditorInstance() => new HypertextLabel();
        public override string GetDisplayText(FormatInfo format, object editValue) => Regex.Replace(base.GetDisplayText(format, editValue) ?? "", "<[^>]*>", "");
        internal void RaiseHyperlinkClick(object sender, HyperlinkClickEventArgs e) => HyperlinkClick?.Invoke(sender, e);
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>The grid view of the drop-down (stored; the list here shows DisplayMember).</summary>
        public object PopupView { get; set; }
        public object View => PopupView;
        public bool ShowAddNewButton { get; set; }
        public Size PopupFormMinSize2 { get; set; }
        protected override BaseEdit CreateEditorInstance() => new GridLookUpEdit();
    }

}

namespace DevExpress.XtraEditors
{
    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    [DefaultEvent("SelectedIndexChanged")]
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public override string EditorTypeName => "RadioGroup";
        protected override Control CreateInnerControl() => new Panel();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void OnPropertiesChanged()
        {
            if (inner is Panel panel)
            {
                panel.SuspendLayout();
                foreach (var b in buttons) { panel.Controls.Remove(b); b.Dispose(); }
                buttons.Clear();
                var items = Properties.Items;
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    var button = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, Visible = item.Visible, AutoSize = false, TabStop = true, UseVisualStyleBackColor = true };
                    button.CheckedChanged += (s, e) => { if (button.Checked && !Updating) OnInnerValueChanged(item.Value); };
                    buttons.Add(button);
                    panel.Controls.Add(button);
                }
                if (Properties.BorderStyle != BorderStyles.NoBorder) panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                else panel.BorderStyle = System.Windows.Forms.BorderStyle.None;
                panel.ResumeLayout(false);
                ArrangeButtons();
            }
            base.OnPropertiesChanged();
        }

        void ArrangeButtons()
        {
            int n = buttons.Count;
            if (n == 0 || inner == null) return;
            int columns = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : (Properties.ItemsLayout == RadioGroupItemsLayout.Column ? 1 : n);
            int rows = (n + columns - 1) / columns;
            var area = inner.ClientRectangle;
            area.Inflate(-2, -1);
            int w = Math.Max(1, area.Width / columns), h = Math.Max(1, area.Height / rows);
            for (int i = 0; i < n; i++)
            {
                int col = i % columns, row = i / columns;
                // A centred item fills its row, so its caption still fits once the form scales its controls.
                int height = Properties.ItemVertAlignment == RadioItemVertAlignment.Top ? Math.Min(h, Math.Max(Font.Height + 8, 20)) : h;
                int top = area.Top + row * h;
                buttons[i].Bounds = new Rectangle(area.Left + col * w, top, w, height);
            }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ArrangeButtons(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); ArrangeButtons(); }

        protected override void ShowValue(object value)
        {
            int index = Properties.Items.GetItemIndexByValue(value);
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            int i = Math.Max(0, SelectedIndex);
            if (i < buttons.Count) buttons[i].Focus(); else base.OnGotFocus(e);
        }
    }

    /// <summary>An image on a PictureBox; EditValue is an Image or the bytes of one. The context menu loads or clears it.</summary>
    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public override string EditorTypeName => "PictureEdit";
        public event EventHandler ImageChanged;

        protected override Control CreateInnerControl()
        {
            var box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
            // The context menu offers only loading and clearing, and ShowMenu and ShowZoomSubMenu
            // are not read; the DevExpress PictureEdit menu also has cut, copy, paste and save
            // entries.
            var menu = new ContextMenuStrip();
            menu.Items.Add("Загрузить...", null, (s, e) => LoadImage());
            menu.Items.Add("Очистить", null, (s, e) => { if (!Properties.ReadOnly) OnInnerValueChanged(null); });
            box.ContextMenuStrip = menu;
            return box;
        }

        public Image Image
        {
            get => ToImage(EditValue);
            set => EditValue = value;
        }

        static Image ToImage(object value)
        {
            if (value is Image image) return image;
            if (value is byte[] bytes && bytes.Length > 0)
                try { return Image.FromStream(new MemoryStream(bytes)); } catch (Exception) { return null; }
            if (value is System.Data.Linq.Binary binary) return ToImage(binary.ToArray());
            return null;
        }

        void LoadImage()
        {
            if (Properties.ReadOnly) return;
            using (var dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.png;*.jpg;*.jpeg;*.gif|*.*|*.*" })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    var bytes = File.ReadAllBytes(dialog.FileName);
                    OnInnerValueChanged(EditValue is byte[] || Properties.PictureStoreMode == PictureStoreMode.ByteArray ? (object)bytes : Image.FromStream(new MemoryStream(bytes)));
                    UpdateInnerFromValue();
                }
        }

        protected override void ShowValue(object value) => ((PictureBox)inner).Image = ToImage(value);
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ImageChanged?.Invoke(this, EventArgs.Empty); }

        protected override void OnPropertiesChanged()
        {
            if (inner is PictureBox box)
            {
                switch (Properties.SizeMode)
                {
                    case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                    case PictureSizeMode.Clip: box.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
                    // Every size mode other than Stretch and Clip becomes Zoom, so an image
                    // smaller than the box is enlarged; DevExpress's Squeeze mode shows such an
                    // image at its own size.
                    default: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                }
                box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A colour chooser: a button showing the colour that opens the colour dialog; EditValue and Color are the colour.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public override string EditorTypeName => "ColorEdit";
        public event EventHandler ColorChanged;

        protected override Control CreateInnerControl()
        {
            var button = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
            button.Click += (s, e) => ShowPopup();
            return button;
        }

        public Color Color
        {
            get => EditValue is Color c ? c : EditValue is int argb ? Color.FromArgb(argb) : Color.Empty;
            set => EditValue = value;
        }

        protected override void OpenPopup()
        {
            // The standard Windows colour dialog opens here, and ShowSystemColors, ShowWebColors
            // and ShowCustomColors are ignored; the DevExpress ColorEdit drops down a palette with
            // Custom, Web and System tabs.
            using (var dialog = new ColorDialog { Color = Color, FullOpen = true })
                if (!Properties.ReadOnly && dialog.ShowDialog(FindForm()) == DialogResult.OK) OnInnerValueChanged(dialog.Color);
            UpdateInnerFromValue();
            ClosePopupCore(true);
        }

        protected override void ShowValue(object value)
        {
            var c = Color;
            inner.BackColor = c.IsEmpty ? SystemColors.Window : c;
            inner.ForeColor = c.IsEmpty || c.GetBrightness() > 0.5f ? Color.Black : Color.White;
            inner.Text = c.IsEmpty ? "" : c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c);
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ColorChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInnerGotFocus() { }
        protected override void OnInnerLostFocus() { }
        public override string Text { get => inner.Text; set { } }
    }

    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        public override string EditorTypeName => "ColorPickEdit";
    }

    /// <summary>A drop-down of check boxes (Properties.Items); EditValue is the checked values joined with the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        public override string EditorTypeName => "CheckedComboBoxEdit";

        protected override Control CreateInnerControl()
        {
            var box = (TextBox)base.CreateInnerControl();
            box.ReadOnly = true;
            box.BackColor = SystemColors.Window;
            box.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            return box;
        }

        protected override bool ShowsButton(EditorButton button) => button.Visible;
        protected override void OnInnerTextChanged() { }

        public override void PerformClick(EditorButton button)
        {
            if (button != null && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            base.PerformClick(button);
        }

        protected override void OpenPopup()
        {
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            // Only Properties.Items are listed, so no select-all entry appears even though
            // SelectAllItemVisible defaults to true; DevExpress puts such an entry, with
            // SelectAllItemCaption, at the top of the list.
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState);
            list.ItemCheck += (s, e) => { ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue; BeginInvokeSafe(RefreshEditValue); };
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 7)));
            list.Size = new Size(Math.Max(Width, 150), rows * (list.ItemHeight + 2) + 4);
            var host = new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => { RefreshEditValue(); ClosePopupCore(true); };
            dropDown.Show(this, new Point(0, Height));
        }

        protected override void ClosePopupControl() { var d = dropDown; dropDown = null; d?.Close(); }

        /// <summary>Makes EditValue and the text follow the checked items.</summary>
        public void RefreshEditValue()
        {
            var values = Properties.Items.GetCheckedValues();
            string value = string.Join(Properties.SeparatorChar + " ", values.ConvertAll(v => Convert.ToString(v)));
            if (!Equals(Convert.ToString(EditValue), value)) OnInnerValueChanged(value);
            UpdateInnerFromValue();
        }

        public void SetEditValue(object value) => EditValue = value;
        public void CheckAll() { Properties.Items.CheckAll(); RefreshEditValue(); }
        public void SetItemChecked(int index, bool value) { Properties.Items[index].Checked = value; RefreshEditValue(); }

        protected override void ShowValue(object value)
        {
            string s = Convert.ToString(value);
            if (!string.IsNullOrEmpty(s) || value == null)
            {
                var parts = new List<string>(s.Split(Properties.SeparatorChar));
                for (int i = 0; i < parts.Count; i++) parts[i] = parts[i].Trim();
                foreach (var item in Properties.Items) item.Checked = parts.Contains(Convert.ToString(item.Value));
            }
            inner.Text = Properties.GetCheckedItemsText();
        }

        protected override void OnInnerGotFocus() { }
        protected override void OnInnerLostFocus() { }
    }

    /// <summary>A track bar; EditValue and Value are ints.</summary>
    public class TrackBarControl : BaseEdit
    {
        public TrackBarControl() { EditValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTrackBar();
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        public override string EditorTypeName => "TrackBarControl";
        public event EventHandler ValueChanged;
        protected override Control CreateInnerControl()
        {
            var bar = new TrackBar { AutoSize = false };
            bar.ValueChanged += (s, e) => { if (!Updating) OnInnerValueChanged(bar.Value); };
            return bar;
        }
        public int Value
        {
            get { try { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } catch (Exception) { return 0; } }
            set => EditValue = value;
        }
        protected override void ShowValue(object value) { var bar = (TrackBar)inner; bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value)); }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnPropertiesChanged()
        {
            if (inner is TrackBar bar)
            {
                bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); bar.Maximum = Properties.Maximum;
                bar.SmallChange = Properties.SmallChange; bar.LargeChange = Properties.LargeChange;
                bar.TickStyle = Properties.TickStyle; bar.Orientation = Properties.Orientation; bar.Enabled = !Properties.ReadOnly;
            }
            base.OnPropertiesChanged();
        }
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemZoomTrackBar();
        public new RepositoryItemZoomTrackBar Properties => (RepositoryItemZoomTrackBar)base.Properties;
        public override string EditorTypeName => "ZoomTrackBarControl";
    }

    public class FontEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();
        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
        public override string EditorTypeName => "FontEdit";
    }

    public class HypertextLabel : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHypertextLabel();
        public new RepositoryItemHypertextLabel Properties => (RepositoryItemHypertextLabel)base.Properties;
        protected override Control CreateInnerControl() => new Label();
        protected override void ShowValue(object value) => inner.Text = Properties.GetDisplayText(value);
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        public override string EditorTypeName => "GridLookUpEdit";
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>A label drawn as a link; a click raises Click and HyperlinkClick.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Font = new Font(Font, FontStyle.Underline);
            Cursor = Cursors.Hand;
        }
        public event HyperlinkClickEventHandler HyperlinkClick;
        public LinkBehavior LinkBehavior { get; set; }
        public Color LinkColor { get => ForeColor; set => ForeColor = value; }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = Text, MouseArgs = e });
        }
    }

    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A conditional-format rule of a grid (its Appearance applies where the rule fits).</summary>
    public abstract class FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
    }

    public class FormatConditionRuleAppearanceBase : FormatConditionRuleBase { }

    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }

        /// <summary>Whether a cell value fits this rule (Expression conditions are evaluated by the grid).</summary>
        public bool IsFit(object value)
        {
            int Compare(object a, object b)
            {
                if (TextEdit.IsNumber(a) && TextEdit.IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
                if (a is IComparable ca && b != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
            }
            switch (Condition)
            {
                case FormatCondition.Equal: return DataSourceReader.SameValue(value, Value1);
                case FormatCondition.NotEqual: return !DataSourceReader.SameValue(value, Value1);
                case FormatCondition.Less: return value != null && Compare(value, Value1) < 0;
                case FormatCondition.Greater: return value != null && Compare(value, Value1) > 0;
                case FormatCondition.LessOrEqual: return value != null && Compare(value, Value1) <= 0;
                case FormatCondition.GreaterOrEqual: return value != null && Compare(value, Value1) >= 0;
                case FormatCondition.Between: return value != null && Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case FormatCondition.NotBetween: return value != null && !(Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0);
                default: return false;
            }
        }
    }

    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        /// <summary>A criteria expression such as "[MinQnt] > [CurrentQuantity]" (evaluated by the grid).</summary>
        public string Expression { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Shows error icons beside controls (the WinForms ErrorProvider).</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) { ContainerControl = parentControl; }

        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        public object DataSource { get => provider.DataSource; set => provider.DataSource = value; }
        public string DataMember { get => provider.DataMember; set => provider.DataMember = value; }
        public bool HasErrors { get { foreach (var e in errors.Values) if (!string.IsNullOrEmpty(e)) return true; return false; } }

        public void SetError(Control control, string errorText) => SetError(control, errorText, ErrorType.Default);
        /// <summary>
        /// The errorType argument is dropped, so every error shows the same WinForms icon and
        /// GetErrorType reports Default for any non-empty text; DevExpress keeps the type and draws
        /// a matching icon.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            errors[control] = errorText;
            provider.SetError(control, errorText ?? "");
            if (control is BaseEdit edit) edit.ErrorText = errorText;
        }
        public string GetError(Control control) => control != null && errors.TryGetValue(control, out var e) ? e : "";
        public ErrorType GetErrorType(Control control) => string.IsNullOrEmpty(GetError(control)) ? ErrorType.None : ErrorType.Default;
        public void ClearErrors()
        {
            foreach (var c in new List<Control>(errors.Keys)) SetError(c, "");
            errors.Clear();
            provider.Clear();
        }
        public void SetIconAlignment(Control control, ErrorIconAlignment value) => provider.SetIconAlignment(control, value);
        public void UpdateBinding() => provider.UpdateBinding();
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}
