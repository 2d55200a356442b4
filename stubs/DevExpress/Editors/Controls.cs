// Stand-in for DevExpress (not the real library): editor buttons, editor enums, event arguments and mask settings.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, Plus, Minus, Redo, Undo, Delete, OK, SpinUp, SpinDown, SpinRight, SpinLeft, Search, Clear, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never, Disabled }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum SpinStyles { Vertical, Horizontal }
    public enum ContentVisibility { Auto, Always, Never }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum NullStyle { Unchecked, Inactive, Grayed }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) : this(oldValue, newValue, false) { }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(bool acceptValue) { AcceptValue = acceptValue; }
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class EditorButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
    }

    /// <summary>A button of a ButtonEdit (drawn here as a small WinForms button beside the text).</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        /// <summary>
        /// This stub ignores appearanceHovered, appearancePressed and appearanceDisabled and has no
        /// properties to hold them, and copies only appearance. The DevExpress EditorButton keeps
        /// those three as the appearances for its hovered, pressed and disabled states.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor) : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut ?? KeyShortcut.Empty; ToolTip = toolTip; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
            if (appearance != null) Appearance.Assign(appearance);
        }

        internal event EventHandler Changed;
        ButtonPredefines kind; string caption = ""; bool enabled = true, visible = true;
        public ButtonPredefines Kind { get => kind; set { kind = value; OnChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Collection { get; internal set; }
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);

        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        EditorButton defaultButton;
        /// <summary>Adds the button an editor has before the designer or code gives its own (dropped on the first Add).</summary>
        internal void AddDefault(EditorButton button) { Add(button); defaultButton = button; }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        public EditorButton Add(ButtonPredefines kind) { var b = new EditorButton(kind); Add(b); return b; }
        public int VisibleCount { get { int n = 0; foreach (var b in this) if (b.Visible) n++; return n; } }
        public void Assign(EditorButtonCollection source) { Clear(); if (source != null) foreach (var b in source) Add(b); }
        protected override void InsertItem(int index, EditorButton item)
        {
            if (defaultButton != null && Count == 1 && this[0] == defaultButton) { defaultButton = null; base.RemoveItem(0); index = 0; }
            defaultButton = null; item.Collection = this; item.Changed += Changed; base.InsertItem(index, item); Changed(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { this[index].Changed -= Changed; base.RemoveItem(index); Changed(this, EventArgs.Empty); }
        protected override void ClearItems() { foreach (var b in this) b.Changed -= Changed; base.ClearItems(); Changed(this, EventArgs.Empty); }
        void Changed(object sender, EventArgs e) => CollectionChanged?.Invoke(this, e);
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, TimeSpanAdvancingCaret }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Mask settings of a text editor. Stored; numeric and date masks also make the typed text a number or date.</summary>
    public class MaskProperties
    {
        public event EventHandler Changed;
        MaskType maskType; string editMask = "";
        public MaskType MaskType { get => maskType; set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get => editMask; set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        /// <summary>
        /// In this stub, Assign copies only MaskType, EditMask and UseMaskAsDisplayFormat, writing
        /// the backing fields so Changed is not raised. Settings such as PlaceHolder,
        /// ShowPlaceHolders, SaveLiteral, Culture or AutoComplete keep their old values, whereas
        /// the DevExpress MaskProperties.Assign copies all of the source's mask settings.
        /// </summary>
        public void Assign(MaskProperties source) { if (source == null) return; maskType = source.maskType; editMask = source.editMask; UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
}
