// Stand-in for DevExpress (not the real library): the bar manager, its bars and dock controls.
// Each bar is shown as a ToolStrip (the main menu as a MenuStrip, the status bar as a StatusStrip) inside
// the BarDockControl of its side; item shortcuts are handled for the manager's form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    /// <summary>The items of a manager: adding one makes the manager its owner.</summary>
    public class BarManagerItems : IEnumerable<BarItem>
    {
        readonly List<BarItem> list = new List<BarItem>();
        readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }

        public int Count => list.Count;
        public BarItem this[int index] => list[index];
        public BarItem this[string name] => list.Find(i => i.Name == name);

        public void Add(BarItem item)
        {
            if (item == null || list.Contains(item)) return;
            list.Add(item);
            item.Manager = manager;
        }

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { if (list.Remove(item)) item.Manager = null; }
        public bool Contains(BarItem item) => list.Contains(item);
        public IEnumerator<BarItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class Bars : List<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { base.Add(bar); bar.Manager = manager; manager.LayoutChanged(); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => Find(b => b.BarName == name);
    }

    public class BarDockControls : List<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public new void Add(BarDockControl control) { base.Add(control); control.Manager = manager; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        int initCount;
        bool dirty;

        public BarManager() { Items = new BarManagerItems(this); Bars = new Bars(this); DockControls = new BarDockControls(this); ShortcutFilter.Register(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public event ItemClickEventHandler ItemClick;

        public BarManagerItems Items { get; }
        public Bars Bars { get; }
        public BarDockControls DockControls { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object Controller { get; set; }

        /// <summary>The form or user control the bars belong to; shortcuts work while the focus is inside it.</summary>
        public Control Form { get => form; set { form = value; LayoutChanged(); } }

        /// <summary>The editor item link whose editor has the focus now, if any.</summary>
        public BarEditItemLink ActiveEditItemLink
        {
            get
            {
                foreach (var item in Items)
                    if (item is BarEditItem)
                        foreach (var link in item.Links)
                            if (link is BarEditItemLink el && el.ActiveEditor != null) return el;
                return null;
            }
        }

        /// <summary>The control inside which this manager's shortcuts are handled.</summary>
        internal virtual Control ShortcutScope => form;

        internal virtual void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (--initCount <= 0) { initCount = 0; if (dirty) LayoutChanged(); }
        }

        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => LayoutChanged();

        /// <summary>Shows every bar again in the dock control of its side.</summary>
        internal virtual void LayoutChanged()
        {
            if (initCount > 0 || form == null) { dirty = true; return; }
            dirty = false;
            foreach (var side in new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right })
            {
                var dock = DockControls.Find(d => d.Dock == side);
                var bars = Bars.FindAll(b => b.Visible && b.DockStyle.ToString() == side.ToString());
                if (dock == null && bars.Count == 0) continue;
                if (dock == null)
                {
                    dock = new BarDockControl { Dock = side };
                    DockControls.Add(dock);
                    form.Controls.Add(dock);
                }
                dock.Show(bars);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ShortcutFilter.Unregister(this);
            base.Dispose(disposing);
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowCollapse { get; set; }
        public bool DisableClose { get; set; }
        public bool DrawSizeGrip { get; set; }
    }

    /// <summary>A tool bar, main menu or status bar of a BarManager.</summary>
    public class Bar
    {
        bool visible = true;
        BarDockStyle dockStyle = BarDockStyle.Top;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.Changed += (s, e) => Manager?.LayoutChanged();
        }

        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public Point Offset { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        public BarDockStyle DockStyle { get => dockStyle; set { dockStyle = value; Manager?.LayoutChanged(); } }
        public bool Visible { get => visible; set { visible = value; Manager?.LayoutChanged(); } }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }

        internal ToolStrip CreateStrip()
        {
            ToolStrip strip = this == Manager?.StatusBar ? new StatusStrip() : new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Text = Text;
            var place = strip is StatusStrip ? LinkPlace.Status : LinkPlace.Bar;
            if (strip is StatusStrip)
            {
                // A status strip lays out in a row: left-aligned links, a filler, then right-aligned ones.
                strip.LayoutStyle = ToolStripLayoutStyle.Table;
                var left = new List<BarItemLink>(); var right = new List<BarItemLink>();
                foreach (var l in ItemLinks) (l.Item.Alignment == BarItemLinkAlignment.Right ? right : left).Add(l);
                LinkViews.Fill(strip.Items, left, place);
                if (right.Count > 0) strip.Items.Add(new ToolStripStatusLabel { Spring = true });
                LinkViews.Fill(strip.Items, right, place);
            }
            else LinkViews.Fill(strip.Items, ItemLinks, place);
            return strip;
        }
    }

    /// <summary>The strip of one side of a form where bars dock; it is as high (wide) as its strips.</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Control
    {
        readonly List<ToolStrip> strips = new List<ToolStrip>();

        public BarDockControl() { TabStop = false; AutoSize = true; }

        public BarManager Manager { get; set; }

        bool Vertical => Dock == DockStyle.Left || Dock == DockStyle.Right;

        internal void Show(List<Bar> bars)
        {
            SuspendLayout();
            foreach (var s in strips) { LinkViews.Clear(s.Items); Controls.Remove(s); s.Dispose(); }
            strips.Clear();
            bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            // Controls docked later sit nearer the edge, so the first row is added last.
            for (int i = bars.Count - 1; i >= 0; i--)
            {
                var strip = bars[i].CreateStrip();
                strip.Dock = Vertical ? DockStyle.Left : DockStyle.Top;
                if (Vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                // Mono draws the first link past a full row over the row's start and hides the rest in the
                // overflow menu, so a bar's links that do not fit wrap into further rows instead.
                else if (!(strip is StatusStrip)) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                strips.Add(strip);
                Controls.Add(strip);
            }
            ResumeLayout(true);
            Parent?.PerformLayout(this, "Bounds");
        }

        /// <summary>The form's layout sizes the dock by this (AutoSize): its strips wrapped to the given width.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            int size = 0;
            foreach (var s in strips)
                size += Vertical ? s.GetPreferredSize(Size.Empty).Width : s.GetPreferredSize(new Size(proposedSize.Width, 0)).Height;
            return Vertical ? new Size(size, proposedSize.Height) : new Size(proposedSize.Width, size);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // A strip changed (links shown or hidden): the form sizes the dock again.
            if (strips.Count > 0 && e.AffectedControl != this) Parent?.PerformLayout(this, "Bounds");
        }
    }

    /// <summary>Watches key presses of the application and clicks the item whose ItemShortcut was
    /// pressed, taking the innermost manager whose form holds the focused control.</summary>
    internal sealed class ShortcutFilter : IMessageFilter
    {
        const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104, WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204;
        static readonly List<WeakReference> managers = new List<WeakReference>();
        static readonly List<WeakReference> forms = new List<WeakReference>();
        static ShortcutFilter instance;

        public static void Register(BarManager manager)
        {
            if (instance == null) { instance = new ShortcutFilter(); Application.AddMessageFilter(instance); }
            managers.Add(new WeakReference(manager));
        }

        public static void Unregister(BarManager manager) => managers.RemoveAll(w => !w.IsAlive || w.Target == manager);

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN) { Remember(Control.FromChildHandle(m.HWnd)); return false; }
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            Keys key = ((Keys)(int)m.WParam.ToInt64() & Keys.KeyCode) | Control.ModifierKeys;
            var target = Control.FromChildHandle(m.HWnd);
            // Mono leaves nothing focused once a dialog or a drop-down menu has closed (and has no active form
            // without a window manager): the key then goes to the form last used that is still shown.
            if (target == null) target = LastForm();
            else Remember(target);
            return target != null && Process(key, target);
        }

        static void Remember(Control control)
        {
            var form = control?.FindForm();
            if (form == null) return;
            forms.RemoveAll(w => !w.IsAlive || w.Target == form);
            forms.Add(new WeakReference(form));
        }

        static Form LastForm()
        {
            forms.RemoveAll(w => !w.IsAlive || ((Form)w.Target).IsDisposed);
            for (int i = forms.Count - 1; i >= 0; i--)
                if (forms[i].Target is Form f && f.Visible && f.Enabled) return f;
            return null;
        }

        internal static bool Process(Keys key, Control target)
        {
            BarItem found = null;
            int foundDepth = -1;
            managers.RemoveAll(w => !w.IsAlive);
            foreach (var w in managers.ToArray())
            {
                var manager = (BarManager)w.Target;
                var scope = manager?.ShortcutScope;
                if (scope == null || !(scope == target || scope.Contains(target))) continue;
                int depth = 0;
                for (var c = scope; c != null; c = c.Parent) depth++;
                if (depth <= foundDepth) continue;
                foreach (var item in manager.Items)
                    if (item.ItemShortcut.Key == key && item.Enabled && item.IsShown) { found = item; foundDepth = depth; break; }
            }
            if (found == null) return false;
            found.OnShortcut();
            return true;
        }
    }
}
