// Stand-in for DevExpress (not the real library): repository items, the settings ("Properties") of the editors.
// A standalone editor owns one; a grid column or bar item holds one and asks it for an editor (CreateEditor) and for
// the display text of a value (GetDisplayText).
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
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Holds the settings of editors and raises PropertiesChanged when a setting, or one of its
    /// FormatInfo, Appearance, Mask, Buttons or Items holders, changes. The event is held back
    /// while BeginUpdate calls are pending or between BeginInit and EndInit, and EndUpdate or
    /// EndInit then raises it once. CreateEditor makes the editor type that a subclass picks in
    /// CreateEditorInstance and attaches this same item to it. GetDisplayText gives NullText for
    /// null or DBNull and otherwise calls FormatValue; the text, masked or date subclasses may
    /// format the value from the mask or as a short date. A CustomDisplayText handler may then
    /// replace the text. Assign copies the public properties that have the same name and type,
    /// using reflection.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        int updateCount;
        bool readOnly, allowFocused = true;

        public RepositoryItem()
        {
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
            EditFormat.Changed += (s, e) => OnPropertiesChanged();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting changes, so the editors using this item refresh.</summary>
        public event EventHandler PropertiesChanged;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Modified;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event CancelEventHandler Validating;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public bool IsLoading { get; private set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get => allowFocused; set { allowFocused = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public bool AllowMouseWheel { get; set; } = true;
        public bool AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowHtmlString { get; set; }
        public int ExportMode { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
        public object Images { get; set; }

        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; OnPropertiesChanged(); }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; OnPropertiesChanged(); } }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }

        protected internal void OnPropertiesChanged()
        {
            if (updateCount == 0 && !IsLoading) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A new editor of this item's kind that uses this very item as its Properties.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = CreateEditorInstance();
            edit.AttachProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorInstance() => new TextEdit();

        /// <summary>Copies the settings of another item of the same kind (shallow: shared collections and data sources).</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            try
            {
                foreach (var p in GetType().GetProperties())
                {
                    if (p.Name == "OwnerEdit" || p.Name == "Site" || p.Name == "Container" || p.GetIndexParameters().Length > 0) continue;
                    var sp = item.GetType().GetProperty(p.Name);
                    if (sp == null || sp.PropertyType != p.PropertyType) continue;
                    object value = sp.GetValue(item, null);
                    if (p.CanWrite && p.GetSetMethod() != null) p.SetValue(this, value, null);
                    else if (value is AppearanceObject ap) ((AppearanceObject)p.GetValue(this, null)).Assign(ap);
                    else if (value is FormatInfo fi) ((FormatInfo)p.GetValue(this, null)).Assign(fi);
                    else if (value is MaskProperties mp) ((MaskProperties)p.GetValue(this, null)).Assign(mp);
                    else if (value is IList src && p.GetValue(this, null) is IList dst && !ReferenceEquals(src, dst)) { dst.Clear(); foreach (var o in src) dst.Add(o); }
                }
            }
            finally { EndUpdate(); }
        }

        /// <summary>The text shown for a value (display format, then the CustomDisplayText event).</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = (editValue == null || editValue is DBNull) ? NullText ?? "" : FormatValue(format, editValue);
            if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(editValue, text); CustomDisplayText(OwnerEdit ?? (object)this, e); text = e.DisplayText; }
            return text;
        }

        protected virtual string FormatValue(FormatInfo format, object value)
        {
            if (format != null && !format.IsEmpty) return format.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal object RaiseFormatEditValue(object sender, object value)
        {
            if (FormatEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value); FormatEditValue(sender, e); return e.Value;
        }
        internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value); ParseEditValue(sender, e); return e.Value;
        }
        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseModified(object sender, EventArgs e) => Modified?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseMouseDown(object sender, MouseEventArgs e) => MouseDown?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        public RepositoryItem Add(string editorName) { var t = Type.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName); var i = (RepositoryItem)Activator.CreateInstance(t ?? typeof(RepositoryItemTextEdit)); Add(i); return i; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; CharacterCasing casing; bool useSystemPasswordChar;
        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnPropertiesChanged(); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        public HorzAlignment TextAlignment { get => Appearance.TextOptions.HAlignment; set => Appearance.TextOptions.HAlignment = value; }
        public AutoCompleteMode AutoComplete { get; set; }
        protected override BaseEdit CreateEditorInstance() => new TextEdit();

        protected override string FormatValue(FormatInfo format, object value)
        {
            if ((format == null || format.IsEmpty) && Mask.UseMaskAsDisplayFormat && Mask.EditMask.Length > 0
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret))
                return FormatInfo.FormatValue(value, Mask.EditMask);
            return base.FormatValue(format, value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            Buttons.AddDefault(new EditorButton(DefaultButtonKind));
        }
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        protected override BaseEdit CreateEditorInstance() => new ButtonEdit();
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public ShowDropDown ShowDropDown { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
        public bool ShowPopupShadow { get; set; } = true;
        public ResizeMode PopupResizeMode { get; set; }
        public bool ImmediatePopup { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); Closed?.Invoke(sender, EventArgs.Empty); }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler CollectionChanged;
        int updateCount;
        public void AddRange(object[] items) { BeginUpdate(); try { foreach (var i in items) Add(i); } finally { EndUpdate(); } }
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (var i in items) Add(i); } finally { EndUpdate(); } }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; OnChanged(); } }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() { if (updateCount == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        bool sorted;
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public RepositoryItemComboBox()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event DrawItemEventHandler DrawItem;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get => sorted; set { sorted = value; OnPropertiesChanged(); } }
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool UseCtrlScroll { get; set; }
        public bool HighlightedItemStyle { get; set; }
        protected override BaseEdit CreateEditorInstance() => new ComboBoxEdit();
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); SelectedValueChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
        protected override BaseEdit CreateEditorInstance() => new MemoEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = ""; bool allowGrayed;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event ChangingEventHandler QueryCheckStateByValue;
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get => allowGrayed; set { allowGrayed = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public NullStyle NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public bool FullFocusRect { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public BorderStyles BorderStyleFocused { get; set; }
        public bool AutoWidth { get; set; }
        protected override BaseEdit CreateEditorInstance() => new CheckEdit();

        /// <summary>The check state a value stands for.</summary>
        public CheckState GetStateByValue(object value)
        {
            if (Equals(value, ValueChecked) || (value is bool b && b && ValueChecked is bool)) return CheckState.Checked;
            if (Equals(value, ValueUnchecked) || (value is bool b2 && !b2 && ValueUnchecked is bool)) return CheckState.Unchecked;
            if (value != null && ValueChecked != null && !(value is DBNull))
            {
                try { if (Equals(Convert.ChangeType(value, ValueChecked.GetType(), CultureInfo.InvariantCulture), ValueChecked)) return CheckState.Checked; } catch { }
            }
            return (value == null || value is DBNull) && AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state) => state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        public override string GetDisplayText(FormatInfo format, object editValue) => GetStateByValue(editValue) == CheckState.Checked ? "✓" : "";
        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); CheckStateChanged?.Invoke(sender, e); }
    }

    public class CheckEditImageOptions : ImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
        public Image ImageGrayed { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
        public event EventHandler Toggled;
        protected override BaseEdit CreateEditorInstance() => new ToggleSwitch();
        internal void RaiseToggled(object sender) => Toggled?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue, increment = 1;
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.SpinUp;
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get => increment; set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get; set; } = true;
        public SpinStyles SpinStyle { get; set; }
        public bool AllowNullInputSpin { get; set; }
        protected override BaseEdit CreateEditorInstance() => new SpinEdit();
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public int Precision { get; set; } = 6;
        public bool ShowCloseButton { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        protected override BaseEdit CreateEditorInstance() => new CalcEdit();
    }

    public class VistaTimeProperties : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public VistaTimeProperties CalendarTimeProperties { get; } = new VistaTimeProperties();
        public VistaTimeProperties VistaTimeProperties => CalendarTimeProperties;
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool CalendarTimeEditing { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public int CalendarView { get; set; }
        protected override BaseEdit CreateEditorInstance() => new DateEdit();
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is DateTime dt && (format == null || format.IsEmpty))
                return Mask.EditMask.Length > 0 ? FormatInfo.FormatValue(dt, Mask.EditMask) : dt.ToShortDateString();
            return base.FormatValue(format, value);
        }
    }
}
