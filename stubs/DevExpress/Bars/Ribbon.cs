// Stand-in for DevExpress (not the real library): the ribbon form, ribbon control, pages, page groups,
// page categories and the ribbon status bar. The ribbon shows its visible pages as a strip of tabs and the
// selected page's groups as a ToolStrip of buttons and drop-downs; the status bar is a StatusStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, OfficeUniversal, TabletOffice, Office2019, MacOffice }
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonPageCategoryAlignment { Default, Left, Right }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowFormGlass { get; set; }
        public DefaultBoolean AllowDisplayRibbon { get; set; }
    }

    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        internal RibbonCustomizationMenuEventArgs(BarItemLink link) { Link = link; }
        /// <summary>Set to false to keep the menu from opening.</summary>
        public bool ShowCustomizationMenu { get; set; } = true;
        public BarItemLink Link { get; }
        public ContextMenuStrip CustomizationMenu { get; internal set; }
    }

    /// <summary>The manager behind a ribbon: it owns the ribbon's items and clicks their shortcuts.</summary>
    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
        internal override Control ShortcutScope => Ribbon.FindForm() ?? Ribbon.Parent;
        internal override void RaiseItemClick(ItemClickEventArgs e) { base.RaiseItemClick(e); Ribbon.RaiseItemClick(e); }
        internal override void LayoutChanged() => Ribbon.LayoutChanged();
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; internal set; }
    }

    [ToolboxItem(false)]
    public class RibbonControl : Control, ISupportInitialize
    {
        /// <summary>
        /// The page tabs, the quick access toolbar and the category labels share one ToolStrip, and
        /// the selected page's groups fill a second one. DevExpress paints its own ribbon and
        /// places the quick access toolbar in the caption, or above or below the ribbon, as
        /// ToolbarLocation says.
        /// </summary>
        readonly ToolStrip tabs = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, LayoutStyle = ToolStripLayoutStyle.Flow, Padding = new Padding(4, 2, 4, 0) };
        readonly ToolStrip groups = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, LayoutStyle = ToolStripLayoutStyle.Flow, ImageScalingSize = new Size(24, 24), Padding = new Padding(4, 2, 4, 2) };
        RibbonPage selectedPage;
        RibbonStatusBar statusBar;
        int initCount;
        bool minimized;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this, null);
            PageCategories = new RibbonPageCategoryCollection(this);
            QuickToolbarItemLinks = new BarItemLinkCollection();
            Toolbar = new RibbonToolbar { ItemLinks = QuickToolbarItemLinks };
            // The expand/collapse item is hidden and ShowExpandCollapseButton is not read in this
            // file, so no minimize button appears. Minimizing happens only through the right-click
            // menu or by setting Minimized. DevExpress can show such a button at the right end of
            // the page tabs.
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem", Visibility = BarItemVisibility.Never };
            Dock = DockStyle.Top;
            TabStop = false;
            groups.Renderer = tabs.Renderer = new ToolStripProfessionalRenderer { RoundedEdges = false };
            tabs.BackColor = SystemColors.ControlLight;
            Controls.Add(groups);
            Controls.Add(tabs);
            tabs.MouseUp += Strip_MouseUp;
            groups.MouseUp += Strip_MouseUp;
            Height = 90;
        }

        public event EventHandler SelectedPageChanged;
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event ItemClickEventHandler ItemClick;
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
        public event EventHandler MinimizedChanged;

        public RibbonBarManager Manager { get; }
        public BarManagerItems Items => Manager.Items;
        public RibbonPageCollection Pages { get; }
        public RibbonPageCategoryCollection PageCategories { get; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; }
        public RibbonToolbar Toolbar { get; }
        public RepositoryItemCollection RepositoryItems => Manager.RepositoryItems;
        public BarButtonItem ExpandCollapseItem { get; }
        public BarItem SearchEditItem { get; } = new BarStaticItem { Visibility = BarItemVisibility.Never };

        public int MaxItemId { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        /// <summary>
        /// The application button settings, RibbonStyle, ShowPageHeadersInFormCaption,
        /// ToolbarLocation and AllowKeyTips are only stored; BuildStrips reads none of them.
        /// DevExpress changes the ribbon's look by them and shows key tips.
        /// </summary>
        public string ApplicationButtonText { get; set; }
        public string ApplicationCaption { get; set; }
        public string ApplicationDocumentCaption { get; set; }
        public Image ApplicationIcon { get; set; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public bool ShowPageHeadersInFormCaption { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool AllowKeyTips { get; set; } = true;
        public bool AllowCustomization { get; set; }
        public bool ShowSearchItem { get; set; }
        public bool ShowDisplayOptionsMenuButton { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }

        public RibbonStatusBar StatusBar
        {
            get => statusBar;
            set { statusBar = value; if (value != null && value.Ribbon != this) value.Ribbon = this; }
        }

        /// <summary>Only the page tabs are shown while minimized.</summary>
        public bool Minimized
        {
            get => minimized;
            set { if (minimized == value) return; minimized = value; groups.Visible = !value; FitHeight(); MinimizedChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The selected page; with none chosen yet, the first visible page.</summary>
        public RibbonPage SelectedPage
        {
            get
            {
                if (selectedPage != null && selectedPage.IsShown) return selectedPage;
                var shown = ShownPages();
                return shown.Count > 0 ? shown[0] : selectedPage;
            }
            set
            {
                var old = SelectedPage;
                if (value == old && value == selectedPage) return;
                if (SelectedPageChanging != null)
                {
                    var e = new RibbonPageChangingEventArgs(value);
                    SelectedPageChanging(this, e);
                    if (e.Cancel) return;
                }
                selectedPage = value;
                LayoutChanged();
                if (SelectedPage != old) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The pages the tab strip shows: default pages, then the pages of visible categories.</summary>
        internal List<RibbonPage> ShownPages()
        {
            var list = new List<RibbonPage>();
            foreach (var p in Pages) if (p.Visible) list.Add(p);
            foreach (var c in PageCategories)
                if (c.Visible) foreach (var p in c.Pages) if (p.Visible) list.Add(p);
            return list;
        }

        public RibbonPage GetPageByText(string text) => ShownPages().Find(p => p.Text == text);

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() => initCount++;
        public void EndInit() { if (--initCount <= 0) { initCount = 0; LayoutChanged(); } }
        public void ForceInitialize() => LayoutChanged();

        /// <summary>A page, group or link was added, removed, shown or hidden: the strips are built again.
        /// If that hid the selected page, the first visible page becomes selected.</summary>
        internal void LayoutChanged()
        {
            if (initCount > 0) return;
            if (selectedPage != null && !selectedPage.IsShown)
            {
                var old = selectedPage;
                selectedPage = null;
                if (SelectedPage != old) { BuildStrips(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); return; }
            }
            BuildStrips();
        }

        void BuildStrips()
        {
            SuspendLayout();
            LinkViews.Clear(tabs.Items);
            LinkViews.Clear(groups.Items);
            var selected = SelectedPage;
            // The quick access toolbar comes first, before the page tabs.
            if (QuickToolbarItemLinks.Count > 0)
            {
                LinkViews.Fill(tabs.Items, QuickToolbarItemLinks, LinkPlace.Bar);
                tabs.Items.Add(new ToolStripSeparator());
            }
            RibbonPageCategory category = null;
            foreach (var page in ShownPages())
            {
                if (page.Category != category)
                {
                    category = page.Category;
                    // A category shows as a separator and a grey label holding its Text and a
                    // colon, placed before its pages, and its Color is not used. DevExpress paints
                    // the category name as a coloured header above its page tabs.
                    tabs.Items.Add(new ToolStripSeparator());
                    tabs.Items.Add(new ToolStripLabel(category.Text + ":") { ForeColor = SystemColors.GrayText });
                }
                var p = page;
                var tab = new ToolStripButton(page.Text) { AutoSize = !string.IsNullOrEmpty(page.Text), Width = 40, Checked = page == selected, Image = page.ImageOptions.Image, Tag = page };
                if (tab.Checked) tab.Font = new Font(tab.Font, FontStyle.Bold);
                tab.Click += (s, e) => SelectedPage = p;
                tabs.Items.Add(tab);
            }
            if (selected != null)
                foreach (var group in selected.Groups)
                {
                    if (!group.Visible) continue;
                    if (groups.Items.Count > 0) groups.Items.Add(new ToolStripSeparator());
                    // A group's caption is a small grey label in front of its items, and no
                    // caption button is drawn even when ShowCaptionButton is true. DevExpress
                    // draws the caption below the group and the caption button in its corner.
                    if (!string.IsNullOrWhiteSpace(group.Text))
                        groups.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText, Font = new Font(groups.Font.FontFamily, 7.5f) });
                    LinkViews.Fill(groups.Items, group.ItemLinks, LinkPlace.Ribbon);
                }
            ResumeLayout(true);
            FitHeight();
        }

        void FitHeight()
        {
            var room = new Size(Math.Max(ClientSize.Width, 200), 0);
            Height = tabs.GetPreferredSize(room).Height + (minimized ? 0 : Math.Max(groups.GetPreferredSize(room).Height, 56));
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Width != fittedWidth) { fittedWidth = Width; FitHeight(); }
        }

        int fittedWidth;

        void Strip_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var strip = (ToolStrip)sender;
            var e2 = new RibbonCustomizationMenuEventArgs(strip.GetItemAt(e.Location)?.Tag as BarItemLink);
            var menu = new ContextMenuStrip();
            // This menu offers only the minimize toggle, and only when AllowMinimizeRibbon is
            // true. The DevExpress ribbon's menu also carries commands for the quick access
            // toolbar.
            if (AllowMinimizeRibbon)
                menu.Items.Add(minimized ? "Развернуть ленту" : "Свернуть ленту", null, (s, a) => Minimized = !Minimized);
            e2.CustomizationMenu = menu;
            ShowCustomizationMenu?.Invoke(this, e2);
            if (e2.ShowCustomizationMenu && menu.Items.Count > 0) menu.Show(strip, e.Location);
        }
    }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }

    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        readonly List<RibbonPage> list = new List<RibbonPage>();
        readonly RibbonControl ribbon;
        readonly RibbonPageCategory category;
        internal RibbonPageCollection(RibbonControl ribbon, RibbonPageCategory category) { this.ribbon = ribbon; this.category = category; }

        internal RibbonControl Ribbon => ribbon ?? category?.Ribbon;
        public int Count => list.Count;
        public RibbonPage this[int index] => list[index];
        public RibbonPage this[string text] => list.Find(p => p.Text == text);

        public void Add(RibbonPage page) { list.Add(page); page.Owner = this; page.Category = category; Ribbon?.LayoutChanged(); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, RibbonPage page) { list.Insert(index, page); page.Owner = this; page.Category = category; Ribbon?.LayoutChanged(); }
        public void Remove(RibbonPage page) { if (list.Remove(page)) { page.Owner = null; Ribbon?.LayoutChanged(); } }
        public bool Contains(RibbonPage page) => list.Contains(page);
        public int IndexOf(RibbonPage page) => list.IndexOf(page);
        public IEnumerator<RibbonPage> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class RibbonPageCategoryCollection : IEnumerable<RibbonPageCategory>
    {
        readonly List<RibbonPageCategory> list = new List<RibbonPageCategory>();
        readonly RibbonControl ribbon;
        internal RibbonPageCategoryCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public int Count => list.Count;
        public RibbonPageCategory this[int index] => list[index];
        public void Add(RibbonPageCategory category) { list.Add(category); category.Ribbon = ribbon; ribbon.LayoutChanged(); }
        public void AddRange(RibbonPageCategory[] categories) { foreach (var c in categories) Add(c); }
        public IEnumerator<RibbonPageCategory> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class RibbonPageCategory : Component
    {
        bool visible = true;
        public RibbonPageCategory() { Pages = new RibbonPageCollection(null, this); }
        public RibbonPageCategory(string text, Color color) : this() { Text = text; Color = color; }

        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageCollection Pages { get; }
        public string Name { get; set; }
        public string Text { get; set; }
        public Color Color { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.LayoutChanged(); } }
    }

    public class RibbonPageImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class RibbonPage : Component
    {
        bool visible = true;
        string text;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }

        internal RibbonPageCollection Owner { get; set; }
        public RibbonControl Ribbon => Owner?.Ribbon;
        public RibbonPageCategory Category { get; internal set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonPageImageOptions ImageOptions { get; } = new RibbonPageImageOptions();
        public string Name { get; set; }
        public object Tag { get; set; }
        public int MergeOrder { get; set; }
        public string KeyTip { get; set; }
        public string Text { get => text; set { text = value; Ribbon?.LayoutChanged(); } }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; Ribbon?.LayoutChanged(); } }

        /// <summary>Visible itself and, for a category page, its category visible.</summary>
        internal bool IsShown => visible && Owner != null && (Category == null || Category.Visible);

        public override string ToString() => Text ?? Name ?? base.ToString();
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        readonly List<RibbonPageGroup> list = new List<RibbonPageGroup>();
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public int Count => list.Count;
        public RibbonPageGroup this[int index] => list[index];
        public RibbonPageGroup this[string text] => list.Find(g => g.Text == text);
        public void Add(RibbonPageGroup group) { list.Add(group); group.Page = page; page.Ribbon?.LayoutChanged(); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(RibbonPageGroup group) { if (list.Remove(group)) page.Ribbon?.LayoutChanged(); }
        public void Clear() { list.Clear(); page.Ribbon?.LayoutChanged(); }
        public bool Contains(RibbonPageGroup group) => list.Contains(group);
        public IEnumerator<RibbonPageGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class RibbonPageGroup : Component
    {
        bool visible = true;
        string text;

        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Ribbon?.LayoutChanged(); }
        public RibbonPageGroup(string text) : this() { Text = text; }

        public event EventHandler CaptionButtonClick;

        public RibbonPage Page { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public RibbonPageGroupState State { get; set; }
        public object ImageOptions { get; set; }
        public string Text { get => text; set { text = value; Page?.Ribbon?.LayoutChanged(); } }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; Page?.Ribbon?.LayoutChanged(); } }

        internal void OnCaptionButtonClick() => CaptionButtonClick?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The status bar of a ribbon form: its links in a StatusStrip, right-aligned ones at the right.</summary>
    [ToolboxItem(false)]
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false, LayoutStyle = ToolStripLayoutStyle.Table };
        RibbonControl ribbon;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            TabStop = false;
            Controls.Add(strip);
            ItemLinks.Changed += (s, e) => Build();
            Height = strip.GetPreferredSize(Size.Empty).Height;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get => ribbon; set { ribbon = value; if (value != null && value.StatusBar != this) value.StatusBar = this; } }

        void Build()
        {
            LinkViews.Clear(strip.Items);
            var left = new List<BarItemLink>(); var right = new List<BarItemLink>();
            foreach (var l in ItemLinks) (l.Item.Alignment == BarItemLinkAlignment.Right ? right : left).Add(l);
            LinkViews.Fill(strip.Items, left, LinkPlace.Status);
            if (right.Count > 0) strip.Items.Add(new ToolStripStatusLabel { Spring = true });
            LinkViews.Fill(strip.Items, right, LinkPlace.Status);
            Height = Math.Max(strip.GetPreferredSize(Size.Empty).Height, 24);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    /// <summary>What is under a point of a ribbon (the namespace the code imports).</summary>
    public class RibbonHitInfo
    {
        public DevExpress.XtraBars.BarItemLink Item { get; set; }
        public RibbonPage Page { get; set; }
        public RibbonPageGroup PageGroup { get; set; }
    }
}
