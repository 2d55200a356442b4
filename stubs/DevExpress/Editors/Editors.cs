// Stand-in for DevExpress (not the real library): the editors on their nearest WinForms controls —
// MemoEdit (multiline TextBox), ComboBoxEdit (ComboBox), CheckEdit and ToggleSwitch (CheckBox), SpinEdit and CalcEdit
// (NumericUpDown; a value set in code is kept within MinValue … MaxValue where they are set), DateEdit and TimeEdit
// (DateTimePicker).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each editor builds one WinForms control in CreateInnerControl, copies its Properties onto
    /// that control in OnPropertiesChanged, shows EditValue on it through ShowValue, and passes
    /// user edits back through OnInnerValueChanged, with the change handlers skipping while
    /// Updating is set. SpinEdit and CalcEdit share their NumericUpDown handling through
    /// NumericInner. DateEditPicker replaces the picker's own keyboard entry and reads or sets
    /// Mono's private part fields by reflection, so that the focused part is drawn highlighted.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        protected override Control CreateInnerControl()
        {
            var box = CreateTextBox(true);
            box.AcceptsReturn = true; box.ScrollBars = ScrollBars.Vertical; box.WordWrap = true;
            return box;
        }
        protected override Size DefaultSize => new Size(100, 96);
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public override string EditorTypeName => "MemoEdit";
        public string[] Lines { get => ((TextBox)inner).Lines; set => EditValue = string.Join(Environment.NewLine, value ?? new string[0]); }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner is TextBox box)
            {
                box.ScrollBars = Properties.ScrollBars; box.WordWrap = Properties.WordWrap;
                box.AcceptsReturn = Properties.AcceptsReturn; box.AcceptsTab = Properties.AcceptsTab;
            }
        }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || !Properties.AcceptsReturn) base.ProcessEditorKey(e);
        }
    }

    /// <summary>A drop-down list of Properties.Items on a ComboBox; EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public override string EditorTypeName => "ComboBoxEdit";
        protected ComboBox Combo => (ComboBox)inner;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected override Control CreateInnerControl()
        {
            var combo = new ComboBox { IntegralHeight = false };
            combo.TextChanged += (s, e) => { OnInnerTextChanged(); CheckTextChanged(); };
            combo.SelectedIndexChanged += (s, e) => { if (!Updating && combo.SelectedIndex >= 0) OnInnerValueChanged(combo.SelectedItem); };
            combo.DropDown += (s, e) => OnInnerDropDown(true);
            combo.DropDownClosed += (s, e) => OnInnerDropDown(false);
            return combo;
        }

        int lastIndex = -1;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex) { lastIndex = index; OnSelectedIndexChanged(); }
        }

        protected virtual void OnSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem { get => SelectedIndex >= 0 ? EditValue : null; set => EditValue = value; }

        protected override void OnPropertiesChanged()
        {
            if (!(inner is ComboBox combo)) { base.OnPropertiesChanged(); return; }
            var items = new object[Properties.Items.Count];
            Properties.Items.CopyTo(items, 0);
            if (Properties.Sorted) Array.Sort(items, (a, b) => string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture));
            var style = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            WithoutUserInput(() =>
            {
                if (!SameItems(combo, items)) { combo.BeginUpdate(); combo.Items.Clear(); combo.Items.AddRange(items); combo.EndUpdate(); }
                if (combo.DropDownStyle != style) combo.DropDownStyle = style;
            });
            combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            // A read-only ComboBoxEdit is disabled here, so it is greyed out and cannot take the
            // focus, unlike DevExpress, where a read-only editor stays enabled and focusable.
            combo.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }

        static bool SameItems(ComboBox combo, object[] items)
        {
            if (combo.Items.Count != items.Length) return false;
            for (int i = 0; i < items.Length; i++) if (!Equals(combo.Items[i], items[i])) return false;
            return true;
        }

        protected override void ShowValue(object value)
        {
            var combo = Combo;
            int index = value == null ? -1 : combo.Items.IndexOf(value);
            if (index >= 0) { if (combo.SelectedIndex != index) combo.SelectedIndex = index; }
            else
            {
                if (combo.SelectedIndex != -1) combo.SelectedIndex = -1;
                string text = value == null ? "" : Properties.GetDisplayText(value);
                if (combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = text;
            }
        }

        protected override void OnInnerTextChanged()
        {
            if (Updating) return;
            var combo = Combo;
            if (combo.SelectedIndex >= 0 && combo.Text == combo.GetItemText(combo.SelectedItem)) OnInnerValueChanged(combo.SelectedItem);
            else if (combo.DropDownStyle != ComboBoxStyle.DropDownList) OnInnerValueChanged(ParseText(combo.Text));
        }

        protected override void OnInnerGotFocus() { }
        protected override void OnInnerLostFocus() { }
        protected override void OpenPopup() => Combo.DroppedDown = true;
        protected override void ClosePopupControl() => Combo.DroppedDown = false;
        public override void SelectAll() { if (Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.SelectAll(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); UpdateInnerFromValue(); }
    }

    /// <summary>A check box; EditValue is Properties.ValueChecked / ValueUnchecked.</summary>
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() { EditValue = false; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public override string EditorTypeName => "CheckEdit";
        protected CheckBox Box => (CheckBox)inner;
        protected override Size DefaultSize => new Size(75, 19);

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        protected override Control CreateInnerControl()
        {
            var box = new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };
            box.CheckStateChanged += (s, e) => { if (!Updating) OnInnerValueChanged(Properties.GetValueByState(box.CheckState)); };
            return box;
        }

        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = Properties.GetValueByState(value ? CheckState.Checked : CheckState.Unchecked); }
        public CheckState CheckState { get => Properties.GetStateByValue(EditValue); set => EditValue = Properties.GetValueByState(value); }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public void Toggle() => Checked = !Checked;

        protected override void ShowValue(object value) { Box.CheckState = Properties.GetStateByValue(value); }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            if (inner is CheckBox box)
            {
                box.Text = Properties.Caption;
                box.ThreeState = Properties.AllowGrayed;
                box.AutoCheck = !Properties.ReadOnly;
                if (Properties.CheckStyle == CheckStyles.Radio) box.Appearance = System.Windows.Forms.Appearance.Normal;
                box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                box.TextAlign = Properties.Appearance.TextOptions.ToContentAlignment(ContentAlignment.MiddleLeft);
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>An on/off switch (a CheckBox showing OnText / OffText); EditValue is a bool.</summary>
    [DefaultEvent("Toggled")]
    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public override string EditorTypeName => "ToggleSwitch";
        public event EventHandler Toggled;
        public bool IsOn { get => Checked; set => Checked = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            UpdateSwitchText();
            Toggled?.Invoke(this, EventArgs.Empty);
            Properties.RaiseToggled(this);
        }

        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); UpdateSwitchText(); }
        void UpdateSwitchText() { if (inner is CheckBox box && Properties.ShowText) box.Text = (Checked ? Properties.OnText : Properties.OffText) + (string.IsNullOrEmpty(Properties.Caption) ? "" : "  " + Properties.Caption); }
    }

    /// <summary>A NumericUpDown that, without a display format, shows as many decimals as the value has.</summary>
    class NumericBox : NumericUpDown
    {
        public bool AutoDecimals = true;
        protected override void UpdateEditText()
        {
            if (!AutoDecimals) { base.UpdateEditText(); return; }
            ChangingText = true;
            Text = Value.ToString("0.##########", CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Shared behaviour of the editors on a NumericUpDown: EditValue is a decimal (null when empty).</summary>
    static class NumericInner
    {
        public static NumericUpDown Create(BaseEdit owner, Action<object> changed)
        {
            var box = new NumericBox { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 10, ThousandsSeparator = false };
            box.ValueChanged += (s, e) => changed(box.Value);
            box.TextChanged += (s, e) =>
            {
                string t = box.Text;
                if (t.Trim().Length == 0) { changed(null); return; }
                if (TextEdit.TryConvert(t, typeof(decimal), out object v)) changed(v);
            };
            return box;
        }

        public static void Show(NumericUpDown box, object value)
        {
            if (value == null || value is DBNull) { box.Text = ""; return; }
            decimal d;
            try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (Exception) { return; }
            if (d < box.Minimum) d = box.Minimum; if (d > box.Maximum) d = box.Maximum;
            box.Value = d;
            box.Text = ((NumericBox)box).AutoDecimals ? d.ToString("0.##########", CultureInfo.CurrentCulture) : d.ToString("F" + box.DecimalPlaces, CultureInfo.CurrentCulture);
        }

        /// <summary>A number set in code is kept within MinValue … MaxValue where either is set (both 0: no limits).</summary>
        public static object Limit(object value, decimal min, decimal max)
        {
            if (min == 0 && max == 0 || value == null || value is DBNull) return value;
            decimal d;
            try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (Exception) { return value; }
            return d < min ? min : d > Math.Max(min, max) ? Math.Max(min, max) : value;
        }

        /// <summary>Sets the decimals from the edit or display format (or the mask); without one they follow the value.</summary>
        public static void SetDecimals(NumericUpDown box, RepositoryItemTextEdit p, bool isFloat, int max = 10)
        {
            int n = DecimalPlaces(p, isFloat);
            ((NumericBox)box).AutoDecimals = n < 0;
            box.DecimalPlaces = Math.Min(max, n < 0 ? 10 : n);
        }

        static int DecimalPlaces(RepositoryItemTextEdit p, bool isFloat)
        {
            if (!isFloat) return 0;
            string f = !p.EditFormat.IsEmpty ? p.EditFormat.FormatString : !p.DisplayFormat.IsEmpty ? p.DisplayFormat.FormatString : p.Mask.EditMask;
            if (string.IsNullOrEmpty(f)) return -1;
            f = f.Replace("{0:", "").Replace("}", "");
            if (f.Length >= 1 && "nNfFcCpP".IndexOf(f[0]) >= 0) return f.Length > 1 && int.TryParse(f.Substring(1), out int n) ? n : 2;
            int dot = f.IndexOf('.');
            return dot < 0 ? 0 : f.Length - dot - 1 - (f.EndsWith("%") ? 1 : 0);
        }
    }

    /// <summary>A number with up/down arrows; EditValue and Value are decimals.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public override string EditorTypeName => "SpinEdit";
        public event EventHandler ValueChanged;
        public SpinEdit() { EditValue = 0m; }
        public override object EditValue { get => base.EditValue; set => base.EditValue = NumericInner.Limit(value, Properties.MinValue, Properties.MaxValue); }

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (Exception) { return 0m; } }
            set => EditValue = value;
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }

        protected override void OnPropertiesChanged()
        {
            if (inner is NumericUpDown box)
            {
                var p = Properties;
                bool limited = p.MinValue != 0 || p.MaxValue != 0;
                box.Minimum = limited ? p.MinValue : decimal.MinValue;
                box.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : decimal.MaxValue;
                box.Increment = p.Increment;
                NumericInner.SetDecimals(box, p, p.IsFloatValue);
                box.ReadOnly = p.ReadOnly;
                box.InterceptArrowKeys = !p.ReadOnly;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>The base of SpinEdit: a NumericUpDown in place of the text box.</summary>
    public class BaseSpinEdit : ButtonEdit
    {
        protected override Control CreateInnerControl() => NumericInner.Create(this, v => { if (!Updating) OnInnerValueChanged(v); });
        protected override bool ShowsButton(EditorButton button) => button.Visible && button.Kind != ButtonPredefines.SpinUp && button.Kind != ButtonPredefines.SpinDown && button.Kind != ButtonPredefines.Combo;
        protected override void ShowValue(object value) => NumericInner.Show((NumericUpDown)inner, value);
        protected override void OnInnerGotFocus() { }
        protected override void OnInnerLostFocus() { }
        protected override void FilterKeyPress(KeyPressEventArgs e) { }
        public override string Text { get => inner.Text; set => EditValue = TryConvert(value ?? "", typeof(decimal), out object v) ? v : null; }
        public override void SelectAll() => ((NumericUpDown)inner).Select(0, inner.Text.Length);
    }

    /// <summary>A calculator editor: here a NumericUpDown; EditValue and Value are decimals.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { EditValue = 0m; }
        public override object EditValue { get => base.EditValue; set => base.EditValue = NumericInner.Limit(value, Properties.MinValue, Properties.MaxValue); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public override string EditorTypeName => "CalcEdit";
        public event EventHandler ValueChanged;
        protected override Control CreateInnerControl() => NumericInner.Create(this, v => { if (!Updating) OnInnerValueChanged(v); });
        protected override void ShowValue(object value) => NumericInner.Show((NumericUpDown)inner, value);
        protected override void OnInnerGotFocus() { }
        protected override void OnInnerLostFocus() { }
        protected override void FilterKeyPress(KeyPressEventArgs e) { }
        public override string Text { get => inner.Text; set => EditValue = TryConvert(value ?? "", typeof(decimal), out object v) ? v : null; }
        public override void SelectAll() => ((NumericUpDown)inner).Select(0, inner.Text.Length);

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (Exception) { return 0m; } }
            set => EditValue = value;
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }

        protected override void OnPropertiesChanged()
        {
            if (inner is NumericUpDown box)
            {
                var p = Properties;
                bool limited = p.MinValue != 0 || p.MaxValue != 0;
                box.Minimum = limited ? p.MinValue : decimal.MinValue;
                box.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : decimal.MaxValue;
                NumericInner.SetDecimals(box, p, true, Math.Max(0, p.Precision));
                box.ReadOnly = p.ReadOnly;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A date on a DateTimePicker; EditValue is a DateTime, or null (shown empty; Delete clears it).</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public override string EditorTypeName => "DateEdit";
        protected DateTimePicker Picker => (DateTimePicker)inner;
        public event EventHandler DateTimeChanged;

        protected override Control CreateInnerControl()
        {
            var picker = new DateEditPicker { Format = DateTimePickerFormat.Short };
            picker.ValueChanged += (s, e) => { if (!Updating) { ApplyFormat(false); OnInnerValueChanged(TrimTime(picker.Value)); } };
            picker.DropDown += (s, e) => OnInnerDropDown(true);
            picker.CloseUp += (s, e) => OnInnerDropDown(false);
            return picker;
        }

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        string EditMask
        {
            get
            {
                string f = Properties.Mask.EditMask;
                if (string.IsNullOrEmpty(f)) f = Properties.DisplayFormat.FormatString;
                if (string.IsNullOrEmpty(f)) return null;
                f = f.Replace("{0:", "").Replace("}", "");
                if (f.Length == 1)
                {
                    var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
                    switch (f[0]) { case 'd': return dtf.ShortDatePattern; case 'D': return dtf.LongDatePattern; case 'g': return dtf.ShortDatePattern + " " + dtf.ShortTimePattern; case 'G': return dtf.ShortDatePattern + " " + dtf.LongTimePattern; case 't': return dtf.ShortTimePattern; case 'T': return dtf.LongTimePattern; case 'f': return dtf.LongDatePattern + " " + dtf.ShortTimePattern; }
                }
                return f;
            }
        }

        bool HasTime { get { string m = EditMask; return m != null && (m.Contains("H") || m.Contains("h") || m.Contains("m")); } }
        DateTime TrimTime(DateTime d) => HasTime ? d : d.Date;

        void ApplyFormat(bool empty)
        {
            var picker = Picker;
            string mask = EditMask;
            if (empty) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = " "; }
            else if (mask != null) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = mask; }
            else picker.Format = DateTimePickerFormat.Short;
        }

        protected override void ShowValue(object value)
        {
            DateTime? d = value is DateTime dt ? dt : (DateTime?)null;
            if (d == null && value is string s && DateTime.TryParse(s, out var p)) d = p;
            if (d.HasValue && d.Value >= Picker.MinDate && d.Value <= Picker.MaxDate) { ApplyFormat(false); Picker.Value = d.Value; }
            else ApplyFormat(true);
        }

        protected override void OnPropertiesChanged()
        {
            // A read-only DateEdit disables the whole picker in this stub, unlike DevExpress,
            // where a read-only editor stays enabled and can still take the focus.
            if (inner is DateTimePicker picker) picker.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }

        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !Properties.ReadOnly && Properties.AllowNullInput != DefaultBoolean.False)
            {
                ApplyFormat(true); OnInnerValueChanged(null); e.Handled = true; return;
            }
            base.ProcessEditorKey(e);
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInnerGotFocus() { }
        protected override void OnInnerLostFocus() { }
        protected override void FilterKeyPress(KeyPressEventArgs e) { }
        public override string Text { get => EditValue is DateTime d ? FormatInfo.FormatValue(d, EditMask ?? "d") : ""; set => EditValue = DateTime.TryParse(value, out var d) ? d : (object)null; }
    }

    /// <summary>Mono's DateTimePicker takes keys only on a part clicked first and adds typed digits onto the old value:
    /// here digits fill the shown pattern's parts in order (a full part or a separator moves on), Up/Down change the
    /// focused part (the day at first), Left/Right move between parts.</summary>
    class DateEditPicker : DateTimePicker
    {
        static readonly FieldInfo partsField = typeof(DateTimePicker).GetField("part_data", BindingFlags.NonPublic | BindingFlags.Instance);
        int part = -1;
        string typed = "";

        string Pattern => Format == DateTimePickerFormat.Custom ? CustomFormat ?? "" : Format == DateTimePickerFormat.Long ? CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern
            : Format == DateTimePickerFormat.Time ? CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern : CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        string[] Parts { get { var m = Regex.Matches(Pattern, "d+|M+|y+|H+|h+|m+|s+|t+"); var r = new string[m.Count]; for (int i = 0; i < r.Length; i++) r[i] = m[i].Value; return r; } }
        bool Empty => Format == DateTimePickerFormat.Custom && string.IsNullOrWhiteSpace(CustomFormat);

        /// <summary>Mono's own non-literal parts: the selected one is drawn highlighted.</summary>
        object[] MonoParts
        {
            get
            {
                var list = new System.Collections.Generic.List<object>();
                if (partsField?.GetValue(this) is Array all)
                    foreach (var p in all) if (!(bool)p.GetType().GetField("is_literal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p)) list.Add(p);
                return list.ToArray();
            }
        }

        void ShowPart()
        {
            var parts = MonoParts;
            for (int i = 0; i < parts.Length; i++) parts[i].GetType().GetField("is_selected", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(parts[i], i == part && Focused);
            Invalidate();
        }

        void Apply(DateTime d)
        {
            if (d < MinDate || d > MaxDate) return;
            if (Value == d) OnValueChanged(EventArgs.Empty); else Value = d;
            ShowPart();
        }

        static int Max(char c) => c == 'd' ? 31 : c == 'M' ? 12 : c == 'y' ? 9999 : c == 'H' ? 23 : c == 'h' ? 12 : 59;

        /// <summary>Puts the digits typed into the focused part and moves on to the next part.</summary>
        void Commit()
        {
            var parts = Parts;
            if (typed.Length == 0 || part < 0 || part >= parts.Length) { typed = ""; return; }
            int n = int.Parse(typed);
            bool twoDigitYear = typed.Length <= 2;
            typed = "";
            DateTime d = Empty ? DateTime.Today : Value;
            switch (parts[part][0])
            {
                case 'd': if (n >= 1) d = new DateTime(d.Year, d.Month, Math.Min(n, DateTime.DaysInMonth(d.Year, d.Month)), d.Hour, d.Minute, d.Second); break;
                case 'M': if (n >= 1 && n <= 12) d = new DateTime(d.Year, n, Math.Min(d.Day, DateTime.DaysInMonth(d.Year, n)), d.Hour, d.Minute, d.Second); break;
                case 'y':
                    if (twoDigitYear) n = CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(n);
                    if (n >= 1) d = new DateTime(n, d.Month, Math.Min(d.Day, DateTime.DaysInMonth(n, d.Month)), d.Hour, d.Minute, d.Second);
                    break;
                case 'H': case 'h': if (n <= 23) d = d.Date.AddHours(n).AddMinutes(d.Minute).AddSeconds(d.Second); break;
                case 'm': if (n <= 59) d = d.AddMinutes(n - d.Minute); break;
                case 's': if (n <= 59) d = d.AddSeconds(n - d.Second); break;
            }
            if (part < parts.Length - 1) part++;
            Apply(d);
        }

        void Step(int delta)
        {
            var parts = Parts;
            DateTime d = Empty ? DateTime.Today : Value;
            switch (part >= 0 && part < parts.Length ? parts[part][0] : 'd')
            {
                case 'M': d = d.AddMonths(delta); break;
                case 'y': d = d.AddYears(delta); break;
                case 'H': case 'h': d = d.AddHours(delta); break;
                case 't': d = d.AddHours(12 * delta); break;
                case 'm': d = d.AddMinutes(delta); break;
                case 's': d = d.AddSeconds(delta); break;
                default: d = d.AddDays(delta); break;
            }
            Apply(d);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData) { case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true; }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Modifiers == Keys.None && Enabled)
                switch (e.KeyCode)
                {
                    case Keys.Up: case Keys.Down: typed = ""; Step(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; return;
                    case Keys.Left: case Keys.Right:
                        Commit();
                        part = Math.Max(0, Math.Min(Parts.Length - 1, Math.Max(0, part) + (e.KeyCode == Keys.Right ? 1 : -1)));
                        ShowPart(); e.Handled = true; return;
                    case Keys.Enter: case Keys.Tab: Commit(); break;
                }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var parts = Parts;
            if (char.IsDigit(e.KeyChar) && part >= 0 && part < parts.Length && "dMyHhms".IndexOf(parts[part][0]) >= 0 && (parts[part].Length < 3 || parts[part][0] == 'y'))
            {
                typed += e.KeyChar;
                char c = parts[part][0];
                if (typed.Length >= (c == 'y' ? 4 : 2) || int.Parse(typed) * 10 > Max(c)) Commit();
                e.Handled = true; return;
            }
            if (char.IsPunctuation(e.KeyChar) || e.KeyChar == ' ' || char.IsSymbol(e.KeyChar)) { Commit(); e.Handled = true; return; }
            base.OnKeyPress(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            typed = ""; part = 0; ShowPart();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Commit();
            base.OnLostFocus(e);
        }

        /// <summary>Mono's picker does not take the focus when clicked.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused && CanFocus) Focus();
            base.OnMouseDown(e);
            var parts = MonoParts;
            int clicked = Array.FindIndex(parts, p => (bool)p.GetType().GetField("is_selected", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p));
            if (clicked >= 0) { typed = ""; part = clicked; }
        }
    }
}
