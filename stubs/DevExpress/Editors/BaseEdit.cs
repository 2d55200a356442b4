// Stand-in for DevExpress (not the real library): the base of the editors. An editor is a WinForms control that hosts
// the nearest WinForms control (TextBox, ComboBox, CheckBox …); what the user does there becomes EditValue and the
// editor's events, and EditValue set in code shows there.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that gives controls a common style (a LayoutControl or a StyleController).</summary>
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
        UserLookAndFeel LookAndFeel { get; }
    }

    public class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public BorderStyles BorderStyle { get; set; }
    }

    public class BaseControl : Control, ISupportLookAndFeel
    {
        /// <summary>
        /// All editors share one WinForms ToolTip, which shows plain text only. ToolTipTitle,
        /// ToolTipIconType, ToolTipAnchor and AllowHtmlTextInToolTip are stored but unused, and a
        /// SuperTip appears as its ToString text. DevExpress shows titles, icons and rich super
        /// tips through its tooltip controller.
        /// </summary>
        static readonly ToolTip toolTips = new ToolTip();
        string toolTip; SuperToolTip superTip;

        public BaseControl() { LookAndFeel = new UserLookAndFeel(this); }

        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        /// <summary>
        /// StyleController is only stored, and its Appearance is not applied to the control. In
        /// DevExpress, the controller's appearance and border settings style every control that
        /// names it.
        /// </summary>
        public virtual IStyleController StyleController { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public string ToolTipTitle { get; set; }
        public int ToolTipIconType { get; set; }
        public bool AllowHtmlTextInToolTip { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; UpdateToolTip(); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; UpdateToolTip(); } }

        void UpdateToolTip()
        {
            string text = !string.IsNullOrEmpty(toolTip) ? toolTip : superTip?.ToString();
            toolTips.SetToolTip(this, text);
            foreach (Control c in Controls) toolTips.SetToolTip(c, text);
        }
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
    }

    /// <summary>The base of all editors: EditValue, Properties and the events the code handles.</summary>
    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        bool updating;
        protected Control inner;

        public BaseEdit()
        {
            base.TabStop = false;
            SetStyle(ControlStyles.Selectable, true);
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += OnPropertiesChangedHandler;
            inner = CreateInnerControl();
            if (inner != null)
            {
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                HookInner(inner);
            }
        }

        protected override Size DefaultSize => new Size(100, 20);
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInnerControl() => null;

        /// <summary>The WinForms control this editor shows.</summary>
        [Browsable(false)] public Control InnerControl => inner;
        public virtual string EditorTypeName => GetType().Name;
        public RepositoryItem Properties => properties;

        /// <summary>Makes this editor use another repository item (an in-place editor of a grid column or bar item).</summary>
        internal void AttachProperties(RepositoryItem item)
        {
            properties.PropertiesChanged -= OnPropertiesChangedHandler;
            properties = item;
            item.PropertiesChanged += OnPropertiesChangedHandler;
            OnPropertiesChanged();
        }

        void OnPropertiesChangedHandler(object sender, EventArgs e) => OnPropertiesChanged();

        /// <summary>Applies the settings of Properties to the hosted control.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (inner == null) return;
            var ap = properties.Appearance;
            if (ap.Font != null) inner.Font = ap.Font;
            if (!ap.ForeColor.IsEmpty) inner.ForeColor = ap.ForeColor;
            // A (semi-)transparent colour keeps the hosted control's own: list and text boxes can't show one.
            if (!ap.BackColor.IsEmpty && ap.BackColor.A == 255) inner.BackColor = ap.BackColor;
            UpdateInnerFromValue();
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;

        [Bindable(true), DefaultValue(null)]
        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool InplaceType { get; set; }
        public object MenuManager { get; set; }
        public bool IsLoading { get; private set; }
        public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        /// <summary>A colour the code sets on the editor colours its text (the payment form's change).</summary>
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; if (inner != null) inner.ForeColor = value; } }
        public virtual BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        /// <summary>
        /// ErrorText is only stored, so no error icon or hint appears beside the editor. DevExpress
        /// shows an icon, with the text as its hint, once ErrorText is set.
        /// </summary>
        public string ErrorText { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public Image ErrorImage { get; set; }
        public object ErrorImageOptions { get; set; }
        public bool CausesValidationOnEnterKey { get; set; }
        public new bool Focused => ContainsFocus;
        public bool EditorContainsFocus => ContainsFocus;
        public bool AutoSizeInLayoutControl { get; set; }
        public virtual bool IsEditorActive => ContainsFocus;

        public new bool TabStop
        {
            get => inner == null ? base.TabStop : inner.TabStop;
            set { if (inner == null) base.TabStop = value; else inner.TabStop = value; }
        }

        /// <summary>The text shown for the current value.</summary>
        public override string Text
        {
            get => GetDisplayTextCore();
            set => EditValue = value;
        }

        protected virtual string GetDisplayTextCore() => properties.GetDisplayText(EditValue);

        public virtual string GetDisplayText(object value) => properties.GetDisplayText(value);

        /// <summary>Stores a value; fromUser says the hosted control already shows it.</summary>
        protected void SetEditValue(object value, bool fromUser)
        {
            if (value is DBNull && !fromUser) value = null;
            if (Equals(editValue, value) && (editValue == null || value == null || editValue.GetType() == value.GetType()))
            {
                if (!fromUser) UpdateInnerFromValue();
                return;
            }
            // SetEditValue raises EditValueChanging only for a change that comes from the hosted
            // control. A value set in code skips it and goes straight to EditValueChanged.
            // DevExpress raises EditValueChanging for changes made in code as well.
            if (fromUser)
            {
                var e = new ChangingEventArgs(editValue, value);
                OnEditValueChanging(e);
                if (e.Cancel) { UpdateInnerFromValue(); return; }
                if (!Equals(e.NewValue, value)) { value = e.NewValue; fromUser = false; }
            }
            OldEditValue = editValue;
            editValue = value;
            if (fromUser) { IsModified = true; Modified?.Invoke(this, EventArgs.Empty); properties.RaiseModified(this, EventArgs.Empty); }
            if (!fromUser) UpdateInnerFromValue();
            CheckTextChanged();
            OnEditValueChanged();
        }

        string lastText = "";

        /// <summary>Raises TextChanged when the shown text differs from the last one reported.</summary>
        protected void CheckTextChanged()
        {
            string text = Text ?? "";
            if (text == lastText) return;
            lastText = text;
            OnTextChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the hosted control without treating it as user input.</summary>
        protected void UpdateInnerFromValue()
        {
            if (inner == null || updating) return;
            updating = true;
            try { ShowValue(editValue); }
            finally { updating = false; }
        }

        protected virtual void ShowValue(object value) { }

        /// <summary>Called by the hosted control's change events: the user changed the value.</summary>
        protected void OnInnerValueChanged(object value)
        {
            if (updating) return;
            updating = true;
            try { SetEditValue(value, true); }
            finally { updating = false; }
            UpdateInnerIfDifferent();
        }

        protected virtual void UpdateInnerIfDifferent() { }
        protected bool Updating => updating;

        /// <summary>Runs a change of the hosted control that is not user input.</summary>
        protected void WithoutUserInput(Action action)
        {
            bool was = updating;
            updating = true;
            try { action(); }
            finally { updating = was; }
        }

        /// <summary>Forwards what the user does in the hosted control to this editor's own events.</summary>
        protected void HookInner(Control c)
        {
            c.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) properties.RaiseKeyDown(this, e); if (!e.Handled) ProcessEditorKey(e); };
            c.KeyUp += (s, e) => { OnKeyUp(e); properties.RaiseKeyUp(this, e); };
            c.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(this, e); if (!e.Handled) FilterKeyPress(e); };
            c.Click += (s, e) => { OnClick(e); properties.RaiseClick(this, e); };
            c.DoubleClick += (s, e) => { OnDoubleClick(e); properties.RaiseDoubleClick(this, e); };
            c.MouseDown += (s, e) => { OnMouseDown(e); properties.RaiseMouseDown(this, e); };
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseClick += (s, e) => OnMouseClick(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.GotFocus += (s, e) => { OnInnerGotFocus(); properties.RaiseEnter(this, e); };
            c.LostFocus += (s, e) => { OnInnerLostFocus(); properties.RaiseLeave(this, e); };
            c.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
        }

        protected virtual void OnInnerGotFocus() { }
        protected virtual void OnInnerLostFocus() { }
        protected virtual void FilterKeyPress(KeyPressEventArgs e) { }

        /// <summary>Keys the editor itself handles after the code's handlers: Enter moves to the next control.</summary>
        protected virtual void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && EnterMoveNextControl && Parent != null)
            {
                Control last = this;
                while (last.Controls.Count > 0) last = last.Controls[last.Controls.Count - 1];
                Parent.SelectNextControl(last, true, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>Mono does not always stretch a docked text box: the hosted control fills what the buttons leave.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (inner != null && inner.Dock == DockStyle.Fill) inner.Height = DisplayRectangle.Height;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            NullForEmpty();
            base.OnValidating(e);
            properties.RaiseValidating(this, e);
        }

        /// <summary>Mono's binding writes an empty editor's null as DBNull, which a property of a class type refuses (and
        /// then keeps the focus in the editor); .NET writes null there.</summary>
        internal void NullForEmpty()
        {
            foreach (Binding b in DataBindings)
                if (b.DataSourceNullValue is DBNull && !(b.BindingManagerBase?.Count > 0 && b.BindingManagerBase.Current is System.Data.DataRowView))
                    b.DataSourceNullValue = null;
        }

        public virtual void SelectAll() { }
        public void Reset() => EditValue = null;
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
        public bool DoValidate(PopupCloseMode mode) => DoValidate();
        /// <summary>
        /// SendKey and SendMouse do nothing here. DevExpress passes the key or mouse click to the
        /// editor as if the user had made it.
        /// </summary>
        public void SendKey(Keys key) { }
        public void SendMouse(Point p) { }
        public void RefreshEditValue() => UpdateInnerFromValue();
        public virtual void BeginInit() { IsLoading = true; properties.BeginInit(); }
        public virtual void EndInit() { IsLoading = false; properties.EndInit(); }
        public virtual void ClosePopup() { }
        public virtual void ShowPopup() { }
        public virtual void CancelPopup() { }
        public virtual bool IsPopupOpen => false;

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.PropertiesChanged -= OnPropertiesChangedHandler;
            base.Dispose(disposing);
        }
    }

    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    /// <summary>A one-line text editor on a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control CreateInnerControl() => CreateTextBox(false);

        protected TextBox CreateTextBox(bool multiline)
        {
            var box = multiline ? new TextBox { Multiline = true, AutoSize = false } : new TextBox();
            box.TextChanged += (s, e) => { OnInnerTextChanged(); CheckTextChanged(); };
            return box;
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public override string EditorTypeName => "TextEdit";
        protected TextBoxBase TextBox => inner as TextBoxBase;

        /// <summary>The text the user sees (the hosted control's text).</summary>
        public override string Text { get => inner != null ? inner.Text : base.Text; set => EditValue = value; }
        protected override string GetDisplayTextCore() => inner?.Text ?? "";

        public int SelectionStart { get => TextBox?.SelectionStart ?? 0; set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get => TextBox?.SelectionLength ?? 0; set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get => TextBox?.SelectedText ?? ""; set { if (TextBox != null) TextBox.SelectedText = value; } }
        public bool SelectAllOnClick { get; set; }
        public override void SelectAll() { TextBox?.SelectAll(); }
        public void Select(int start, int length) => TextBox?.Select(start, length);
        public void DeselectAll() => TextBox?.DeselectAll();
        public void ScrollToCaret() => TextBox?.ScrollToCaret();
        public void Copy() => TextBox?.Copy();
        public void Paste() => TextBox?.Paste();
        public void Cut() => TextBox?.Cut();
        public void Undo() => TextBox?.Undo();
        public void AppendText(string text) => EditValue = Text + text;
        public bool CanUndo => TextBox?.CanUndo ?? false;

        protected override void OnPropertiesChanged()
        {
            if (TextBox is TextBox box)
            {
                var p = Properties;
                // A MaxLength of 0 or less becomes 32767, the WinForms TextBox default, so text is
                // capped at that length. In DevExpress, 0 means no limit.
                box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                box.PasswordChar = p.PasswordChar;
                box.UseSystemPasswordChar = p.UseSystemPasswordChar;
                box.CharacterCasing = p.CharacterCasing;
                box.ReadOnly = p.ReadOnly;
                // With AllowFocused false, the text box only leaves the tab order and can still
                // take focus from a click. DevExpress keeps such an editor from receiving focus at
                // all.
                if (!p.AllowFocused) box.TabStop = false;
                // Every border style other than NoBorder becomes Fixed3D, whereas DevExpress draws
                // each BorderStyles value differently.
                box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
                var h = p.Appearance.TextOptions.HAlignment;
                box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            base.OnPropertiesChanged();
        }

        /// <summary>The text for a value: the edit format while focused, the display format otherwise.</summary>
        protected virtual string FormatText(object value)
        {
            value = Properties.RaiseFormatEditValue(this, value);
            if (value == null || value is DBNull) return "";
            if (ContainsFocus && !Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(value);
            if (ContainsFocus && IsNumber(value)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            return Properties.GetDisplayText(value);
        }

        protected override void ShowValue(object value)
        {
            if (inner != null) inner.Text = FormatText(value);
        }

        protected virtual void OnInnerTextChanged()
        {
            if (Updating) return;
            OnInnerValueChanged(ParseText(inner.Text));
        }

        /// <summary>The value typed text stands for: a number or date where the mask or the current value's type says so.</summary>
        protected virtual object ParseText(string text)
        {
            object parsed = Properties.RaiseParseEditValue(this, text);
            if (!(parsed is string)) return parsed;
            var mask = Properties.Mask.MaskType;
            Type target = EditValue != null && !(EditValue is string) && !(EditValue is DBNull) ? EditValue.GetType() : null;
            if (target == null && mask == MaskType.Numeric) target = typeof(decimal);
            if (target == null && (mask == MaskType.DateTime || mask == MaskType.DateTimeAdvancingCaret)) target = typeof(DateTime);
            if (target == null) return text;
            if (text.Trim().Length == 0) return null;
            return TryConvert(text, target, out object result) ? result : text;
        }

        internal static bool IsNumber(object value) => value != null && IsNumericType(value.GetType());

        internal static bool TryConvert(string text, Type target, out object result)
        {
            result = null;
            target = Nullable.GetUnderlyingType(target) ?? target;
            var culture = CultureInfo.CurrentCulture;
            string t = text.Trim();
            try
            {
                if (target == typeof(DateTime)) { if (DateTime.TryParse(t, culture, DateTimeStyles.None, out var d)) { result = d; return true; } return false; }
                if (IsNumericType(target))
                {
                    // The programs set the currency symbol to "" (none) or " " + a symbol: an empty one is no text to take out.
                    string symbol = culture.NumberFormat.CurrencySymbol.Trim();
                    if (symbol.Length > 0) t = t.Replace(symbol, "");
                    t = t.Replace(" ", "").Replace("\u00a0", "").Replace("%", "");
                    string sep = culture.NumberFormat.NumberDecimalSeparator;
                    t = t.Replace(sep == "," ? "." : ",", sep);
                    if (!decimal.TryParse(t, NumberStyles.Any, culture, out var m)) return false;
                    result = Convert.ChangeType(m, target, culture);
                    return true;
                }
                result = Convert.ChangeType(t, target, culture);
                return true;
            }
            catch (Exception) { return false; }
        }

        internal static bool IsNumericType(Type t) => t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte);

        protected override void FilterKeyPress(KeyPressEventArgs e)
        {
            // In this TextEdit only a Numeric mask has any effect on typing. It merely drops
            // characters other than digits, a minus sign, a dot, a comma or the culture's decimal
            // separator. Other mask types do not restrict input here, while DevExpress enforces
            // every mask type as the user types.
            if (Properties.Mask.MaskType != MaskType.Numeric || char.IsControl(e.KeyChar)) return;
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '-' || e.KeyChar == '.' || e.KeyChar == ',' || sep.IndexOf(e.KeyChar) >= 0) return;
            e.Handled = true;
        }

        protected override void OnInnerGotFocus()
        {
            if (!Properties.EditFormat.IsEmpty || IsNumber(EditValue)) UpdateInnerFromValue();
            if (SelectAllOnClick) BeginInvokeSafe(SelectAll);
        }

        protected override void OnInnerLostFocus() => UpdateInnerFromValue();

        internal void BeginInvokeSafe(Action action)
        {
            if (IsHandleCreated) BeginInvoke(action); else action();
        }
    }

    /// <summary>A text editor with buttons beside the text (WinForms buttons raising ButtonPressed and ButtonClick).</summary>
    [DefaultEvent("ButtonClick")]
    public class ButtonEdit : TextEdit
    {
        readonly System.Collections.Generic.List<Control> buttonControls = new System.Collections.Generic.List<Control>();

        public ButtonEdit() { RebuildButtons(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public override string EditorTypeName => "ButtonEdit";

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>HideTextEditor: only the buttons show.</summary>
        protected virtual bool HidesText => Properties.TextEditStyle == TextEditStyles.HideTextEditor;

        /// <summary>Whether a button gets its own WinForms button (drop-down kinds are the hosted control's own arrow).</summary>
        protected virtual bool ShowsButton(EditorButton button) => button.Visible;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RebuildButtons();
            if (inner != null)
            {
                inner.Visible = !HidesText;
                if (inner is TextBox box && Properties.TextEditStyle != TextEditStyles.Standard) box.ReadOnly = true;
            }
        }

        void RebuildButtons()
        {
            if (Properties == null) return;
            SuspendLayout();
            foreach (var c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            buttonControls.Clear();
            bool hideText = HidesText;
            foreach (var b in Properties.Buttons)
            {
                if (!ShowsButton(b)) continue;
                // Each EditorButton is a WinForms Button docked at the left or right edge. It
                // fills the editor when the text is hidden and it is the only visible button.
                // DevExpress paints its buttons inside the editor's own border with its skin.
                var button = new EditorButtonControl(b)
                {
                    Image = b.Image,
                    Enabled = b.Enabled && !(Properties.ReadOnly && b.Kind != ButtonPredefines.Glyph && b.Kind != ButtonPredefines.Ellipsis),
                    Width = b.Width > 0 ? b.Width : string.IsNullOrEmpty(b.Caption) ? 20 : TextRenderer.MeasureText(b.Caption, Font).Width + 10,
                    Dock = hideText && Properties.Buttons.VisibleCount == 1 ? DockStyle.Fill : b.IsLeft ? DockStyle.Left : DockStyle.Right,
                    TabStop = false,
                    Tag = b,
                    Padding = Padding.Empty,
                    Margin = Padding.Empty,
                };
                if (!string.IsNullOrEmpty(b.ToolTip)) new ToolTip().SetToolTip(button, b.ToolTip);
                var eb = b;
                button.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) OnButtonPressed(eb); };
                button.Click += (s, e) => { PerformClick(eb); inner?.Focus(); };
                buttonControls.Add(button);
                Controls.Add(button);
            }
            ResumeLayout(true);
        }

        protected virtual void OnButtonPressed(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
        }

        /// <summary>Raises ButtonClick for a button, as if the user clicked it.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null) return;
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            foreach (var b in Properties.Buttons)
                if (b.Visible && b.Enabled && b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData)
                {
                    OnButtonPressed(b); PerformClick(b); e.Handled = true; return;
                }
            base.ProcessEditorKey(e);
        }
    }

    /// <summary>The WinForms button of an EditorButton: its caption or image, else a small glyph for its kind.</summary>
    class EditorButtonControl : Button
    {
        readonly EditorButton button;
        public EditorButtonControl(EditorButton button) { this.button = button; Text = button.Image == null ? button.Caption : ""; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A button with no image or caption gets a small glyph drawn here for its Kind: a
            // Glyph-kind button stays blank, and unlisted kinds get three dots. DevExpress draws
            // these glyphs from its skin.
            if (button.Image != null || !string.IsNullOrEmpty(button.Caption)) return;
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int cx = Width / 2, cy = Height / 2, r = Math.Max(2, Math.Min(Width, Height) / 4);
            var color = Enabled ? ForeColor : SystemColors.GrayText;
            using (var pen = new Pen(color, 1.6f))
            using (var brush = new SolidBrush(color))
                switch (button.Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown:
                        g.FillPolygon(brush, new[] { new Point(cx - r, cy - r / 2), new Point(cx + r, cy - r / 2), new Point(cx, cy + r / 2 + 1) }); break;
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp:
                        g.FillPolygon(brush, new[] { new Point(cx - r, cy + r / 2), new Point(cx + r, cy + r / 2), new Point(cx, cy - r / 2 - 1) }); break;
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft:
                        g.FillPolygon(brush, new[] { new Point(cx + r / 2, cy - r), new Point(cx + r / 2, cy + r), new Point(cx - r / 2 - 1, cy) }); break;
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight:
                        g.FillPolygon(brush, new[] { new Point(cx - r / 2, cy - r), new Point(cx - r / 2, cy + r), new Point(cx + r / 2 + 1, cy) }); break;
                    case ButtonPredefines.Plus: g.DrawLine(pen, cx - r, cy, cx + r, cy); g.DrawLine(pen, cx, cy - r, cx, cy + r); break;
                    case ButtonPredefines.Minus: g.DrawLine(pen, cx - r, cy, cx + r, cy); break;
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear:
                        g.DrawLine(pen, cx - r, cy - r, cx + r, cy + r); g.DrawLine(pen, cx - r, cy + r, cx + r, cy - r); break;
                    case ButtonPredefines.OK: g.DrawLines(pen, new[] { new Point(cx - r, cy), new Point(cx - r / 3, cy + r * 2 / 3), new Point(cx + r, cy - r * 2 / 3) }); break;
                    case ButtonPredefines.Search: g.DrawEllipse(pen, cx - r, cy - r, r * 3 / 2, r * 3 / 2); g.DrawLine(pen, cx + r / 3, cy + r / 3, cx + r, cy + r); break;
                    case ButtonPredefines.Glyph: break;
                    default: for (int i = -1; i <= 1; i++) g.FillEllipse(brush, cx + i * (r + 1) - 1, cy - 1, 3, 3); break;
                }
        }
    }

    /// <summary>The base of the drop-down editors.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        /// <summary>
        /// QueryCloseUp is declared but never raised by this class, so a handler cannot cancel a
        /// close here. DevExpress raises it before the popup closes and keeps the popup open when
        /// it is cancelled.
        /// </summary>
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        protected override bool ShowsButton(EditorButton button) =>
            base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;

        /// <summary>A drop-down editor without its text box still draws its value (not editable): the payment form's
        /// amount due and change, a document's date.</summary>
        protected override bool HidesText => false;

        protected bool popupOpen;
        public override bool IsPopupOpen => popupOpen;

        public override void ShowPopup()
        {
            var q = new CancelEventArgs(); QueryPopUp?.Invoke(this, q);
            if (q.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            popupOpen = true;
            OpenPopup();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
        }

        public override void ClosePopup() => ClosePopupCore(true);
        public override void CancelPopup() => ClosePopupCore(false);

        protected void ClosePopupCore(bool accept)
        {
            if (!popupOpen) return;
            popupOpen = false;
            ClosePopupControl();
            var e = new CloseUpEventArgs(EditValue, accept);
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            Closed?.Invoke(this, new ClosedEventArgs(accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel));
        }

        /// <summary>Opens the hosted control's own drop-down (overridden per editor).</summary>
        protected virtual void OpenPopup() { }
        protected virtual void ClosePopupControl() { }

        /// <summary>Called when the hosted control's drop-down opens or closes by the user.</summary>
        protected void OnInnerDropDown(bool open)
        {
            if (open && !popupOpen) { popupOpen = true; Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this); }
            else if (!open && popupOpen) ClosePopupCore(true);
        }
    }

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
