// Stand-in for DevExpress (not the real library): the layout control. Child controls keep the bounds the designer gave
// them (after the form's scaling, moved right where a caption has no room); each item's Text is shown as a caption
// label beside its control; hiding an item hides its control (and, when
// nothing else is left in its row, moves what is below it up); a tabbed group shows one page at a time.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left == Right && Left == Top && Left == Bottom ? Left : -1; set { Left = Right = Top = Bottom = value; } }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, UseDefaultSettings }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
        public bool AllowHandleDeleteKey { get; set; }
        public bool EnableUndoManager { get; set; } = true;
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 3;
        public TextAlignMode TextAlignMode { get; set; }
        public bool AllowFieldsHtmlString { get; set; }
    }

    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool DrawItemBorders { get; set; }
        public bool EnableIndentsInGroupsWithoutBorders { get; set; }
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool UseParentAutoScaleFactor { get; set; }
        public bool HighlightFocusedItem { get; set; }
        public bool AllowHotTrack { get; set; }
    }

    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public bool EnableIconToolTip { get; set; }
        public string IconToolTip { get; set; }
    }

    public class OptionsPrintItem
    {
        public bool AllowPrint { get; set; } = true;
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
        public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
        public AppearanceObject ControlDropDown { get; } = new AppearanceObject();
        public AppearanceObject ControlDropDownHeader { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
    }

    /// <summary>An element of the layout tree: location and size inside its group, caption settings and visibility.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        LayoutVisibility visibility;
        internal bool hiddenByCollapse;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get => text; set { text = value ?? ""; OnTextChanged(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public int X { get => Location.X; set => Location = new Point(value, Location.Y); }
        public int Y { get => Location.Y; set => Location = new Point(Location.X, value); }
        public Rectangle Bounds => new Rectangle(Location, Size);
        public Utils.Padding Padding { get; set; } = new Utils.Padding(-1);
        public Utils.Padding Spacing { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = -1;
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool StartNewLine { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public LayoutControlGroup Parent { get; internal set; }
        public virtual LayoutControl Owner => Parent?.Owner;
        public bool IsHidden => visibility == LayoutVisibility.Never;

        public LayoutVisibility Visibility
        {
            get => visibility;
            set { if (visibility == value) return; visibility = value; Owner?.OnItemVisibilityChanged(this); }
        }

        public bool Visible => visibility != LayoutVisibility.Never && (Parent == null || Parent.Visible);

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        protected virtual void OnTextChanged() { Owner?.OnItemTextChanged(this); }
        public void RestoreFromCustomization() => Visibility = LayoutVisibility.Always;
        public void HideToCustomization() => Visibility = LayoutVisibility.Never;
        public override string ToString() => Name ?? Text;
    }

    /// <summary>A leaf of the layout tree.</summary>
    public class LayoutItem : BaseLayoutItem
    {
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
    }

    /// <summary>An item that holds a control; its Text is the control's caption.</summary>
    public class LayoutControlItem : LayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root.Items.Add(this); }
        internal Label CaptionLabel;
        public Control Control
        {
            get => control;
            set { control = value; Owner?.OnItemTextChanged(this); }
        }
        public bool ContentVisible { get => control?.Visible ?? false; set { if (control != null) control.Visible = value; } }
    }

    public class EmptySpaceItem : LayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.Items.Add(this); }
    }

    public class SimpleLabelItem : LayoutItem
    {
        internal Label Label;
    }

    public class SimpleSeparator : LayoutItem { }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public BaseLayoutItem FindByName(string name) { foreach (var i in this) if (i.Name == name) return i; return null; }
        protected override void InsertItem(int index, BaseLayoutItem item) { item.Parent = owner; base.InsertItem(index, item); owner.Owner?.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); owner.Owner?.Rebuild(); }
    }

    /// <summary>A group of items (drawn, when its borders are visible, as a frame with its caption).</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl owner;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public override LayoutControl Owner => owner ?? base.Owner;
        public bool GroupBordersVisible { get; set; } = true;
        public bool AllowDrawBackground { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Expanded and ExpandButtonVisible are only stored here: IsShown and UpdateVisibility look
        /// only at Visibility and the selected tab page, so a group set to Expanded = false still
        /// shows its controls, unlike DevExpress, which collapses the group to its caption.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        public TextAlignModeGroup TextAlignModeGroup { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public int Count => Items.Count;
        public BaseLayoutItem this[int index] => Items[index];

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            return item;
        }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
        public void Clear() { Items.Clear(); }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which holds back layout updates until
        /// EndUpdate. Each item added or removed in between still calls Rebuild through
        /// LayoutGroupItemCollection, and EndUpdate then rebuilds once more.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Owner?.Rebuild(); }

        internal IEnumerable<BaseLayoutItem> Children
        {
            get { foreach (var i in Items) yield return i; }
        }
    }

    public class TabbedGroupPageCollection : Collection<LayoutControlGroup>
    {
        readonly TabbedControlGroup owner;
        internal TabbedGroupPageCollection(TabbedControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) Add((LayoutControlGroup)p); }
        public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text }; Add(g); return g; }
        protected override void InsertItem(int index, LayoutControlGroup item) { item.Parent = owner; base.InsertItem(index, item); owner.Owner?.Rebuild(); }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutControlGroup prevPage, LayoutControlGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutControlGroup Page { get; }
        public LayoutControlGroup PrevPage { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    /// <summary>A set of groups shown one at a time under a strip of tab buttons.</summary>
    public class TabbedControlGroup : LayoutControlGroup
    {
        int selectedIndex;
        public TabbedControlGroup() { TabPages = new TabbedGroupPageCollection(this); }
        public TabbedGroupPageCollection TabPages { get; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        internal FlowLayoutPanel Strip;

        public int SelectedTabPageIndex
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex) return;
                var prev = SelectedTabPage;
                selectedIndex = value;
                Owner?.UpdateVisibility();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, SelectedTabPage));
            }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get => selectedIndex >= 0 && selectedIndex < TabPages.Count ? TabPages[selectedIndex] : null;
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; else selectedIndex = -1; }
        }
    }

    /// <summary>The layout control: hosts the controls, shows the items' captions and applies their visibility.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        bool initializing, built;
        readonly List<Label> captions = new List<Label>();
        readonly Dictionary<BaseLayoutItem, Moved> collapsed = new Dictionary<BaseLayoutItem, Moved>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Root = new LayoutControlGroup { Name = "Root", TextVisible = false, GroupBordersVisible = false };
        }

        public LayoutControlGroup Root
        {
            get => root;
            set { if (root != null) root.owner = null; root = value; if (root != null) root.owner = this; Rebuild(); }
        }

        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        AppearanceObject IStyleController.Appearance => Appearance.Control;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();
        /// <summary>
        /// A plain list that nothing in this stub fills. HideToCustomization and
        /// RestoreFromCustomization only change Visibility, whereas in DevExpress an item hidden to
        /// customization is listed among the hidden items.
        /// </summary>
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public bool AllowCustomization { get; set; }
        public bool AllowCustomizationMenu { get; set; }
        public object MenuManager { get; set; }
        public bool IsInitialized => !initializing;

        public virtual void BeginInit() { initializing = true; }
        public virtual void EndInit() { initializing = false; Rebuild(); }
        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { initializing = false; Rebuild(); }
        public void BestFit() { }

        /// <summary>Validates the focused editor and writes every editor's bound value to the data source (the callers'
        /// BindingSource.EndEdit writes them all under .NET, not under Mono: a value set in code was lost).</summary>
        public new bool Validate()
        {
            foreach (Control c in Controls)
                if (c.ContainsFocus && c is BaseEdit edit && !edit.DoValidate()) return false;
            foreach (Control c in Controls)
            {
                (c as BaseEdit)?.NullForEmpty();
                foreach (Binding b in c.DataBindings) b.WriteValue();
            }
            return true;
        }
        /// <summary>
        /// Both customization-form methods are empty here, so no customization form is ever shown
        /// or closed, unlike DevExpress.
        /// </summary>
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        /// <summary>
        /// Empty in this stub: the layout is not put back to its default, unlike DevExpress, which
        /// restores the layout it had before any customization.
        /// </summary>
        public void RestoreDefaultLayout() { }
        /// <summary>
        /// The four save and restore methods are empty: nothing is written to or read from the path
        /// or stream, and the layout stays as it is, unlike DevExpress, which saves the layout and
        /// later restores it.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        public LayoutControlItem GetItemByControl(Control control) { foreach (var i in AllItems()) if (i is LayoutControlItem ci && ci.Control == control) return ci; return null; }

        public IEnumerable<BaseLayoutItem> AllItems() => root == null ? new BaseLayoutItem[0] : Walk(root);

        static IEnumerable<BaseLayoutItem> Walk(LayoutControlGroup group)
        {
            var list = new List<BaseLayoutItem>();
            foreach (var i in group.Children)
            {
                list.Add(i);
                if (i is TabbedControlGroup t) foreach (var p in t.TabPages) { list.Add(p); list.AddRange(Walk(p)); }
                else if (i is LayoutControlGroup g) list.AddRange(Walk(g));
            }
            return list;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!built) Rebuild();
        }

        /// <summary>Makes the caption labels, separators and tab strips for the current tree.</summary>
        internal void Rebuild()
        {
            if (initializing || root == null) return;
            built = true;
            SuspendLayout();
            foreach (var c in captions) { Controls.Remove(c); c.Dispose(); }
            foreach (var c in stripPanels) { Controls.Remove(c); c.Dispose(); }
            captions.Clear();
            stripPanels.Clear();
            origins.Clear();
            absolute.Clear();
            collapsed.Clear();
            foreach (var item in AllItems()) absolute[item] = ComputeBounds(item);
            foreach (var item in AllItems())
            {
                if (item is LayoutControlItem ci) { ci.CaptionLabel = null; if (ci.Control != null) MakeCaption(ci); }
                else if (item is SimpleLabelItem si) { si.Label = MakeLabel(si, AbsoluteBounds(si)); }
                else if (item is TabbedControlGroup tg) MakeStrip(tg);
            }
            ApplyStyle();
            ApplyAnchors();
            UpdateVisibility();
            ResumeLayout(true);
            Invalidate();
        }

        void ApplyStyle()
        {
            var ap = Appearance.Control;
            foreach (Control c in Controls)
            {
                bool styled = (c is BaseControl bc && bc.StyleController == this) || (c is LabelControl lc && lc.StyleController == this) || (c is SimpleButton sb && sb.StyleController == this);
                if (!styled) continue;
                if (ap.Font != null && !(c is BaseEdit be && be.Properties.Appearance.Font != null)) c.Font = ap.Font;
                if (!ap.ForeColor.IsEmpty) c.ForeColor = ap.ForeColor;
            }
        }

        /// <summary>Lets the layout follow a resize: items at the right edge widen (buttons move), the tallest
        /// control grows and what is below it moves down.</summary>
        void ApplyAnchors()
        {
            var client = ClientRectangle;
            if (client.Width <= 0 || client.Height <= 0) return;
            var items = new List<LayoutControlItem>();
            foreach (var i in AllItems()) if (i is LayoutControlItem ci && ci.Control != null && ci.Control.Parent == this) items.Add(ci);
            LayoutControlItem tallest = null;
            foreach (var ci in items)
                if (ci.Control.Height > 100 && !IsFixedSize(ci.Control) && (tallest == null || ci.Control.Height > tallest.Control.Height)) tallest = ci;
            foreach (var ci in items)
            {
                var c = ci.Control;
                var anchor = AnchorStyles.Top | AnchorStyles.Left;
                bool atRight = c.Right >= client.Right - 24;
                if (atRight) anchor = IsFixedSize(c) || (ci.MaxSize.Width > 0 && ci.SizeConstraintsType == SizeConstraintsType.Custom) ? AnchorStyles.Top | AnchorStyles.Right : anchor | AnchorStyles.Right;
                if (ci == tallest) anchor |= AnchorStyles.Bottom;
                else if (tallest != null && c.Top >= tallest.Control.Bottom - 1) anchor = (anchor & ~AnchorStyles.Top) | AnchorStyles.Bottom;
                c.Anchor = anchor;
                if (ci.CaptionLabel != null) ci.CaptionLabel.Anchor = (anchor & AnchorStyles.Bottom) != 0 && (anchor & AnchorStyles.Top) == 0 ? AnchorStyles.Left | AnchorStyles.Bottom : AnchorStyles.Left | AnchorStyles.Top;
            }
        }

        static bool IsFixedSize(Control c) => c is Button;

        bool scaled;

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            scaled = true;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (scaled && built) { scaled = false; FitCaptions(); }
        }

        /// <summary>After the form's scaling, gives each caption at the left of its control its whole text and, when the
        /// control before it in the same row leaves no room for it (scaling moves the controls closer but keeps the
        /// widths of fixed-size editors), moves that control and the rest of the row to the right.</summary>
        void FitCaptions()
        {
            var shown = new List<Control>();
            var items = new List<LayoutControlItem>();
            foreach (var i in AllItems())
            {
                if (!(i is LayoutControlItem ci) || ci.Control == null || ci.Control.Parent != this || !IsShown(ci)) continue;
                shown.Add(ci.Control);
                if (ci.CaptionLabel != null && (ci.TextLocation == Locations.Default || ci.TextLocation == Locations.Left)) items.Add(ci);
            }
            items.Sort((a, b) => a.Control.Left.CompareTo(b.Control.Left));
            foreach (var ci in items)
            {
                var c = ci.Control;
                var label = ci.CaptionLabel;
                int text = TextRenderer.MeasureText(ci.Text, label.Font).Width;
                int w = ci.TextAlignMode == TextAlignModeItem.AutoSize ? text : label.Width;
                int left = c.Left - Distance(ci) - Math.Min(w, text), room = int.MinValue;
                foreach (var other in shown)
                    if (other != c && other.Left < c.Left && other.Top < c.Bottom && other.Bottom > c.Top) room = Math.Max(room, other.Right + 2);
                if (left < room)
                {
                    int dx = room - left, from = c.Left;
                    foreach (var other in shown)
                        if (other.Left >= from && other.Top < c.Bottom && other.Bottom > c.Top) other.Left += dx;
                }
                label.Bounds = new Rectangle(c.Left - Distance(ci) - w, label.Top, w, label.Height);
            }
        }

        AppearanceObject CaptionAppearance(BaseLayoutItem item)
        {
            if (item.AppearanceItemCaption.Font != null || !item.AppearanceItemCaption.ForeColor.IsEmpty) return item.AppearanceItemCaption;
            for (var g = item.Parent; g != null; g = g.Parent)
                if (g.AppearanceItemCaption.Font != null || !g.AppearanceItemCaption.ForeColor.IsEmpty) return g.AppearanceItemCaption;
            return item.AppearanceItemCaption;
        }

        int Distance(BaseLayoutItem item)
        {
            if (item.TextToControlDistance >= 0) return item.TextToControlDistance;
            for (var g = item.Parent; g != null; g = g.Parent) if (g.OptionsItemText.TextToControlDistance != 3) return g.OptionsItemText.TextToControlDistance;
            return OptionsItemText.TextToControlDistance;
        }

        Label MakeLabel(BaseLayoutItem item, Rectangle bounds)
        {
            var ap = CaptionAppearance(item);
            var label = new Label { Text = item.Text, AutoSize = false, Bounds = bounds, BackColor = Color.Transparent, UseMnemonic = false };
            if (ap.Font != null) label.Font = ap.Font;
            if (!ap.ForeColor.IsEmpty) label.ForeColor = ap.ForeColor;
            label.TextAlign = ap.TextOptions.ToContentAlignment(bounds.Height > 2 * label.Font.Height + 8 ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft);
            captions.Add(label);
            Controls.Add(label);
            return label;
        }

        void MakeCaption(LayoutControlItem item)
        {
            if (!item.TextVisible || string.IsNullOrEmpty(item.Text) || item.Control.Parent != this) return;
            var ctl = item.Control.Bounds;
            var ap = CaptionAppearance(item);
            var font = ap.Font ?? Font;
            Size text = item.TextSize;
            var measured = TextRenderer.MeasureText(item.Text, font);
            if (text.Width <= 0 || item.TextAlignMode == TextAlignModeItem.AutoSize) text.Width = measured.Width;
            if (text.Height <= 0) text.Height = measured.Height;
            int d = Distance(item);
            Rectangle r;
            switch (item.TextLocation)
            {
                case Locations.Top: r = new Rectangle(ctl.Left, ctl.Top - d - text.Height, Math.Max(ctl.Width, text.Width), text.Height); break;
                case Locations.Right: r = new Rectangle(ctl.Right + d, ctl.Top, text.Width, Math.Max(ctl.Height, text.Height)); break;
                case Locations.Bottom: r = new Rectangle(ctl.Left, ctl.Bottom + d, Math.Max(ctl.Width, text.Width), text.Height); break;
                default:
                    int h = ctl.Height > 2 * text.Height + 8 ? text.Height + 6 : Math.Max(ctl.Height, text.Height);
                    r = new Rectangle(ctl.Left - d - text.Width, ctl.Top, text.Width, h); break;
            }
            item.CaptionLabel = MakeLabel(item, r);
        }

        void MakeStrip(TabbedControlGroup tg)
        {
            var bounds = AbsoluteBounds(tg);
            if (bounds.IsEmpty) return;
            // Tab headers are a fixed 26-pixel strip of push-like RadioButtons in a
            // FlowLayoutPanel over the group's top edge, rather than DevExpress's drawn tab
            // headers. Checking a button selects its page through SelectedTabPageIndex.
            var strip = new FlowLayoutPanel { Bounds = new Rectangle(bounds.Left, bounds.Top, bounds.Width, 26), WrapContents = false, Padding = new System.Windows.Forms.Padding(0), BackColor = Color.Transparent };
            for (int i = 0; i < tg.TabPages.Count; i++)
            {
                int index = i;
                var button = new RadioButton { Appearance = System.Windows.Forms.Appearance.Button, Text = tg.TabPages[i].Text, AutoSize = true, Checked = i == tg.SelectedTabPageIndex, Margin = new System.Windows.Forms.Padding(0, 0, 2, 0) };
                button.CheckedChanged += (s, e) => { if (button.Checked) tg.SelectedTabPageIndex = index; };
                strip.Controls.Add(button);
            }
            tg.Strip = strip;
            stripPanels.Add(strip);
            Controls.Add(strip);
            strip.BringToFront();
        }

        readonly List<FlowLayoutPanel> stripPanels = new List<FlowLayoutPanel>();

        internal void OnItemTextChanged(BaseLayoutItem item)
        {
            if (!built || initializing) return;
            if (item is LayoutControlItem ci)
            {
                if (ci.CaptionLabel != null) ci.CaptionLabel.Text = ci.Text;
                else if (ci.Control != null && ci.Control.Parent == this) { MakeCaption(ci); UpdateVisibility(); }
            }
            else if (item is SimpleLabelItem si && si.Label != null) si.Label.Text = si.Text;
            else Invalidate();
        }

        internal void OnItemVisibilityChanged(BaseLayoutItem item)
        {
            if (!built || initializing) return;
            if (item.Visibility == Utils.LayoutVisibility.Never) Collapse(item);
            else Expand(item);
            UpdateVisibility();
        }

        /// <summary>Shows exactly the controls of visible items on selected tab pages.</summary>
        internal void UpdateVisibility()
        {
            if (!built) return;
            foreach (var item in AllItems())
            {
                bool visible = IsShown(item);
                if (item is LayoutControlItem ci)
                {
                    if (ci.Control != null && ci.Control.Parent == this) ci.Control.Visible = visible;
                    if (ci.CaptionLabel != null) ci.CaptionLabel.Visible = visible;
                }
                else if (item is SimpleLabelItem si && si.Label != null) si.Label.Visible = visible;
                else if (item is TabbedControlGroup tg && tg.Strip != null)
                {
                    tg.Strip.Visible = visible;
                    for (int i = 0; i < tg.Strip.Controls.Count; i++) ((RadioButton)tg.Strip.Controls[i]).Checked = i == tg.SelectedTabPageIndex;
                }
            }
            Invalidate();
        }

        static bool IsShown(BaseLayoutItem item)
        {
            for (var i = item; i != null; i = i.Parent)
            {
                if (i.Visibility == Utils.LayoutVisibility.Never) return false;
                if (i.Parent is TabbedControlGroup t && t.SelectedTabPage != i) return false;
            }
            return true;
        }

        // Where each group's item coordinates start, in this control's coordinates (found from the controls' bounds).
        readonly Dictionary<LayoutControlGroup, Point?> origins = new Dictionary<LayoutControlGroup, Point?>();

        Point? Origin(LayoutControlGroup group)
        {
            if (group == null) return null;
            if (origins.TryGetValue(group, out var known)) return known;
            origins[group] = null;
            Point? result = null;
            foreach (var i in group.Children)
                if (i is LayoutControlItem ci && ci.Control != null && ci.Control.Parent == this)
                {
                    var c = ci.Control.Bounds;
                    int padV = ci.Padding.Bottom >= 0 ? ci.Padding.Bottom : (ci.Height - c.Height) / 2;
                    bool text = ci.TextVisible && !string.IsNullOrEmpty(ci.Text) && ci.TextLocation != Locations.Right;
                    int padH = ci.Padding.Right >= 0 ? ci.Padding.Right : text ? padV : (ci.Width - c.Width) / 2;
                    result = new Point(c.Right + padH - (ci.X + ci.Width), c.Bottom + padV - (ci.Y + ci.Height));
                    break;
                }
            if (result == null)
                foreach (var i in group.Children)
                {
                    var sub = i as LayoutControlGroup;
                    if (i is TabbedControlGroup t && t.TabPages.Count > 0) sub = t.TabPages[0];
                    var o = sub == null ? null : Origin(sub);
                    if (o == null) continue;
                    var loc = i is TabbedControlGroup tg ? new Point(tg.X + sub.X, tg.Y + sub.Y + 24) : i.Location;
                    result = new Point(o.Value.X - loc.X - (i is TabbedControlGroup ? 0 : GroupInset(sub).X), o.Value.Y - loc.Y - (i is TabbedControlGroup ? 0 : GroupInset(sub).Y));
                    break;
                }
            if (result == null && group.Parent != null && !(group.Parent is TabbedControlGroup))
            {
                var po = Origin(group.Parent);
                if (po != null) result = new Point(po.Value.X + group.X + GroupInset(group).X, po.Value.Y + group.Y + GroupInset(group).Y);
            }
            origins[group] = result;
            return result;
        }

        static Point GroupInset(LayoutControlGroup g) => g.GroupBordersVisible ? new Point(7, g.TextVisible ? 26 : 7) : Point.Empty;

        readonly Dictionary<BaseLayoutItem, Rectangle> absolute = new Dictionary<BaseLayoutItem, Rectangle>();

        /// <summary>An item's rectangle in this control's coordinates (empty when it cannot be told).</summary>
        public Rectangle AbsoluteBounds(BaseLayoutItem item) => absolute.TryGetValue(item, out var r) ? r : ComputeBounds(item);

        Rectangle ComputeBounds(BaseLayoutItem item)
        {
            if (item is LayoutControlGroup g && !(item is TabbedControlGroup) && item.Parent == null) return ClientRectangle;
            var o = Origin(item.Parent);
            if (o == null)
            {
                if (item is LayoutControlGroup grp)
                {
                    var inner = Origin(grp);
                    if (inner != null) { var inset = item.Parent is TabbedControlGroup ? Point.Empty : GroupInset(grp); return new Rectangle(inner.Value.X - inset.X, inner.Value.Y - inset.Y, item.Width, item.Height); }
                }
                return Rectangle.Empty;
            }
            return new Rectangle(o.Value.X + item.X, o.Value.Y + item.Y, item.Width, item.Height);
        }

        class Moved { public int Dy; public List<Control> Controls = new List<Control>(); public Dictionary<BaseLayoutItem, Rectangle> Before = new Dictionary<BaseLayoutItem, Rectangle>(); }

        /// <summary>Hiding the last visible item of a row moves what is below that row up by its height (an item
        /// reaching above and below the row, such as a column's spacer, only gets shorter).</summary>
        void Collapse(BaseLayoutItem item)
        {
            var r = AbsoluteBounds(item);
            if (r.IsEmpty || collapsed.ContainsKey(item)) return;
            foreach (var other in AllItems())
            {
                if (other == item || other is LayoutControlGroup || !IsShown(other)) continue;
                var o = AbsoluteBounds(other);
                if (!o.IsEmpty && o.Top < r.Bottom && o.Bottom > r.Top && !(o.Top < r.Top && o.Bottom > r.Bottom)) return;
            }
            var moved = new Moved { Dy = -r.Height };
            foreach (Control c in Controls) if (c.Top >= r.Bottom - 1) { c.Top -= r.Height; moved.Controls.Add(c); }
            foreach (var i in new List<BaseLayoutItem>(absolute.Keys))
            {
                var a = absolute[i];
                if (a.IsEmpty) continue;
                moved.Before[i] = a;
                if (a.Top >= r.Bottom - 1) a.Y -= r.Height;
                else if (a.Top < r.Top && a.Bottom > r.Bottom) a.Height -= r.Height;
                absolute[i] = a;
            }
            collapsed[item] = moved;
            Invalidate();
        }

        void Expand(BaseLayoutItem item)
        {
            if (!collapsed.TryGetValue(item, out var moved)) return;
            collapsed.Remove(item);
            foreach (var c in moved.Controls) c.Top -= moved.Dy;
            foreach (var kv in moved.Before) absolute[kv.Key] = kv.Value;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!built) return;
            foreach (var item in AllItems())
            {
                if (!IsShown(item)) continue;
                if (item is SimpleSeparator)
                {
                    var r = AbsoluteBounds(item);
                    if (r.IsEmpty) continue;
                    if (r.Width >= r.Height) e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                    else e.Graphics.DrawLine(SystemPens.ControlDark, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom);
                }
                else if (item is LayoutControlGroup g && !(item is TabbedControlGroup) && g.Parent != null && !(g.Parent is TabbedControlGroup) && g.GroupBordersVisible)
                {
                    var r = AbsoluteBounds(g);
                    if (r.IsEmpty) continue;
                    r.Inflate(-2, -2);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                    if (g.TextVisible && !string.IsNullOrEmpty(g.Text))
                    {
                        var font = g.AppearanceGroup.Font ?? new Font(Font, FontStyle.Bold);
                        TextRenderer.DrawText(e.Graphics, g.Text, font, new Rectangle(r.Left + 6, r.Top + 3, r.Width - 12, 20), g.AppearanceGroup.ForeColor.IsEmpty ? ForeColor : g.AppearanceGroup.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control bound to a data source (the binding itself is done by the controls' DataBindings).</summary>
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        object dataSource;
        BindingSource bindingSource;

        /// <summary>
        /// The designer gives the layout the BindingSource its editors are bound to; an object set
        /// later (e.g. through a binding to a nested property of another source) becomes that
        /// BindingSource's data, so the editors show and edit the object.
        /// </summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (value is BindingSource bs) bindingSource = bs;
                else if (bindingSource != null && value != null && !(value is Type)) bindingSource.DataSource = value;
                dataSource = value;
            }
        }
        /// <summary>
        /// DataMember is only stored, and the DataSource setter does not read it, so the editors'
        /// binding does not follow it here.
        /// </summary>
        public string DataMember { get; set; }
        public bool AllowGeneratingNestedGroups { get; set; }
        /// <summary>
        /// AutoRetrieveFields is only stored: setting it, or setting DataSource, creates no layout
        /// items or editors here, unlike DevExpress, which can generate them from the data source's
        /// fields.
        /// </summary>
        public bool AutoRetrieveFields { get; set; }
        /// <summary>
        /// Empty in this stub, whereas DevExpress creates a layout item and an editor for each
        /// field of the data source. Here the items must already exist in the designer code.
        /// </summary>
        public void RetrieveFields() { }
    }
}
