// Stand-in for DevExpress (not the real library): panels, group boxes, split containers, tab controls and the tab pane.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { Panel1, Panel2, None }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    /// <summary>A panel (a WinForms Panel; BorderStyle NoBorder means no frame).</summary>
    public class PanelControl : Panel, ISupportLookAndFeel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { LookAndFeel = new UserLookAndFeel(this); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public Image ContentImage { get => BackgroundImage; set => BackgroundImage = value; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public bool AllowTouchScroll { get; set; }
        public bool ShowCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar on top.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 21;
        bool showCaption = true;
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            base.BorderStyle = BorderStyles.Default;
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public new bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }
        /// <summary>
        /// CaptionLocation is only stored. The caption is always painted across the top, and
        /// DisplayRectangle always shrinks from the top. DevExpress can place the caption on any
        /// side.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public GroupElementLocation CaptionImageLocation { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public Padding CaptionImagePadding { get; set; }
        public bool AllowHtmlText { get; set; }
        public object CustomHeaderButtons { get; set; }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                if (showCaption) { r.Y += CaptionHeight; r.Height = Math.Max(0, r.Height - CaptionHeight); }
                return r;
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (var brush = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(brush, r);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight - 1, ClientSize.Width, CaptionHeight - 1);
            var font = AppearanceCaption.Font ?? Font;
            var color = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
            r.Inflate(-5, 0);
            TextRenderer.DrawText(e.Graphics, Text, font, r, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitGroupPanel : Panel
    {
        public int MinSize { get; set; }
        public bool ShowCaption { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    /// <summary>Two panels with a splitter the user can drag; Horizontal puts them side by side.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        const int SplitterWidth = 6;
        readonly Control splitter = new Control { Cursor = Cursors.HSplit, BackColor = SystemColors.ControlDark };
        bool horizontal = true;
        int splitterPosition = 100;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility panelVisibility;
        int dragStart = -1, dragPosition;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Name = "Panel1" };
            Panel2 = new SplitGroupPanel { Name = "Panel2" };
            Controls.Add(Panel1); Controls.Add(Panel2); Controls.Add(splitter);
            splitter.MouseDown += (s, e) => { dragStart = horizontal ? e.X : e.Y; dragPosition = splitterPosition; };
            splitter.MouseMove += (s, e) =>
            {
                if (dragStart < 0) return;
                int delta = (horizontal ? e.X : e.Y) - dragStart;
                SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? dragPosition - delta : dragPosition + delta;
                dragPosition = splitterPosition; 
            };
            splitter.MouseUp += (s, e) => { dragStart = -1; SplitterMoved?.Invoke(this, EventArgs.Empty); };
            Size = new Size(400, 200);
        }

        public event EventHandler SplitterMoved;
        public event EventHandler SplitterPositionChanged;
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public bool Horizontal { get => horizontal; set { horizontal = value; splitter.Cursor = value ? Cursors.VSplit : Cursors.HSplit; Arrange(); } }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; Arrange(); SplitterPositionChanged?.Invoke(this, EventArgs.Empty); } }
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; Arrange(); } }
        public SplitPanelVisibility PanelVisibility { get => panelVisibility; set { panelVisibility = value; Arrange(); } }
        /// <summary>
        /// Collapsed and CollapsePanel are only stored, and Arrange never reads them, so nothing
        /// collapses in this stub. In DevExpress, setting Collapsed hides the CollapsePanel and
        /// lets the other panel fill the control.
        /// </summary>
        public bool Collapsed { get; set; }
        public SplitFixedPanel CollapsePanel { get; set; }
        /// <summary>
        /// IsSplitterFixed is only stored, and the splitter's mouse handlers never check it, so the
        /// user can still drag the splitter here. In DevExpress a fixed splitter cannot be moved.
        /// </summary>
        public bool IsSplitterFixed { get; set; }
        public bool ShowSplitGlyph { get; set; }
        public Rectangle SplitterBounds => splitter.Bounds;
        public void BeginInit() { }
        public void EndInit() { Arrange(); }
        /// <summary>
        /// SwapPanels does nothing in this stub, whereas DevExpress exchanges the places of the two
        /// panels.
        /// </summary>
        public void SwapPanels() { }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Arrange(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Arrange(); }

        void Arrange()
        {
            var r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            splitter.Visible = panelVisibility == SplitPanelVisibility.Both;
            if (panelVisibility != SplitPanelVisibility.Both) { (panelVisibility == SplitPanelVisibility.Panel1 ? Panel1 : Panel2).Bounds = r; return; }
            int total = horizontal ? r.Width : r.Height;
            int first = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
            first = Math.Max(Math.Min(Panel1.MinSize, total), Math.Min(first, total - SplitterWidth - Math.Min(Panel2.MinSize, total)));
            first = Math.Max(0, first);
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(0, 0, first, r.Height);
                splitter.Bounds = new Rectangle(first, 0, SplitterWidth, r.Height);
                Panel2.Bounds = new Rectangle(first + SplitterWidth, 0, Math.Max(0, r.Width - first - SplitterWidth), r.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(0, 0, r.Width, first);
                splitter.Bounds = new Rectangle(0, first, r.Width, SplitterWidth);
                Panel2.Bounds = new Rectangle(0, first + SplitterWidth, r.Width, Math.Max(0, r.Height - first - SplitterWidth));
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabHeaderLocation { Top, Left, Right, Bottom }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    public enum TabPageImagePosition { None, Near, Center, Far }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page) { Page = page; PrevPage = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A page of an XtraTabControl (a WinForms TabPage); PageVisible=false takes it out of the tab strip.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public DefaultBoolean ShowCloseButton { get; set; }
        public XtraTabControl TabControl { get; internal set; }
        public bool PageVisible
        {
            get => pageVisible;
            set { if (pageVisible == value) return; pageVisible = value; TabControl?.UpdatePageVisibility(this); }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) => Insert(pages.Count, page);
        public void AddRange(XtraTabPage[] items) { foreach (var p in items) Add(p); }
        public void Insert(int index, XtraTabPage page)
        {
            if (pages.Contains(page)) return;
            pages.Insert(index, page);
            page.TabControl = owner;
            owner.UpdatePageVisibility(page);
        }
        public void Remove(XtraTabPage page)
        {
            if (page == null || !pages.Remove(page)) return;
            owner.RemoveFromStrip(page);
            page.TabControl = null;
        }
        public void RemoveAt(int index) => Remove(pages[index]);
        public void Clear() { foreach (var p in pages.ToArray()) Remove(p); }
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    /// <summary>Tab pages on a WinForms TabControl; SelectedPageChanged reports every change of the selected page.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize, ISupportLookAndFeel
    {
        XtraTabPage lastPage;
        bool showTabHeader = true;
        ClosePageButtonShowMode closeMode;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;
        public event EventHandler HeaderButtonClick;

        public new XtraTabPageCollection TabPages { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// HeaderButtons and HeaderButtonsShowMode are only stored, and no header button is drawn,
        /// so this stub never raises HeaderButtonClick.
        /// </summary>
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        /// <summary>
        /// HeaderLocation is only stored, so the headers stay where the base TabControl's Alignment
        /// puts them. DevExpress moves the tab strip to the chosen side.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public new DefaultBoolean Multiline { get => base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => base.Multiline = value == DefaultBoolean.True; }
        public DefaultBoolean MultiLine { get => Multiline; set => Multiline = value; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public object Images { get; set; }
        public int TabPageWidth { get; set; }

        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader ? DefaultBoolean.True : DefaultBoolean.False;
            set
            {
                showTabHeader = value != DefaultBoolean.False;
                if (!showTabHeader) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
            }
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get => closeMode;
            set { closeMode = value; DrawMode = value == ClosePageButtonShowMode.Default ? TabDrawMode.Normal : TabDrawMode.OwnerDrawFixed; }
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { CheckSelectedPage(); }
        public void MakePageVisible(XtraTabPage page) => SelectedTabPage = page;

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            bool shown = base.TabPages.Contains(page);
            if (page.PageVisible && !shown)
            {
                int index = 0;
                foreach (var p in TabPages) { if (p == page) break; if (base.TabPages.Contains(p)) index++; }
                base.TabPages.Insert(index, page);
            }
            else if (!page.PageVisible && shown) base.TabPages.Remove(page);
            CheckSelectedPage();
        }

        internal void RemoveFromStrip(XtraTabPage page)
        {
            if (base.TabPages.Contains(page)) base.TabPages.Remove(page);
            CheckSelectedPage();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage page && !TabPages.Contains(page)) { TabPages.pages.Add(page); page.TabControl = this; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckSelectedPage();
        }

        void CheckSelectedPage()
        {
            var page = base.TabPages.Count == 0 ? null : SelectedTabPage;
            if (page == lastPage) return;
            var prev = lastPage;
            lastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        Rectangle CloseBox(int index)
        {
            var r = GetTabRect(index);
            return new Rectangle(r.Right - 16, r.Top + (r.Height - 12) / 2, 12, 12);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= base.TabPages.Count) return;
            var page = base.TabPages[e.Index];
            var r = GetTabRect(e.Index);
            var font = AppearancePage.Header.Font ?? Font;
            TextRenderer.DrawText(e.Graphics, page.Text, font, new Rectangle(r.Left + 4, r.Top, r.Width - 22, r.Height), ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            // Every mode other than Default and InAllTabPageHeaders draws the close mark only on
            // the selected tab. This includes the modes that, in DevExpress, put the close button
            // in the control header instead of on a page header.
            if (closeMode == ClosePageButtonShowMode.InAllTabPageHeaders || e.Index == SelectedIndex)
                TextRenderer.DrawText(e.Graphics, "×", font, CloseBox(e.Index), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (closeMode != ClosePageButtonShowMode.Default)
                for (int i = 0; i < base.TabPages.Count; i++)
                    if (CloseBox(i).Contains(e.Location) && (closeMode == ClosePageButtonShowMode.InAllTabPageHeaders || i == SelectedIndex))
                    {
                        CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(base.TabPages[i] as XtraTabPage));
                        return;
                    }
            base.OnMouseDown(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (DrawMode == TabDrawMode.OwnerDrawFixed && SizeMode != TabSizeMode.Fixed)
            {
                int width = 60;
                foreach (TabPage p in base.TabPages) width = Math.Max(width, TextRenderer.MeasureText(p.Text, AppearancePage.Header.Font ?? Font).Width + 28);
                if (ItemSize.Width != width) { SizeMode = TabSizeMode.Fixed; ItemSize = new Size(width, Math.Max(ItemSize.Height, 20)); }
            }
            base.OnLayout(levent);
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>A page of a TabPane (a WinForms TabPage; Caption is its tab text).</summary>
    public class NavigationPageBase : TabPage
    {
        public NavigationPageBase() { UseVisualStyleBackColor = true; }
        public string Caption { get => Text; set => Text = value; }
        public Padding BackgroundPadding { get => Padding; set => Padding = value; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// PageVisible is only stored here, and TabPane never reads it, so the page stays in the
        /// tab strip. DevExpress hides a page whose PageVisible is false.
        /// </summary>
        public bool PageVisible { get; set; } = true;
        public DefaultBoolean ShowCaption { get; set; }
        public XtraBars.Navigation.ItemShowMode ItemShowMode { get; set; }
        public object Properties => this;
    }

    public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }

    public class TabNavigationPage : NavigationPageBase
    {
        public bool AllowTextClipping { get; set; }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase Page { get; }
        public NavigationPageBase OldPage { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class NavigationPageCollection : IEnumerable<NavigationPageBase>
    {
        readonly TabControl owner;
        readonly List<NavigationPageBase> pages = new List<NavigationPageBase>();
        internal NavigationPageCollection(TabControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public NavigationPageBase this[int index] => pages[index];
        public void Add(NavigationPageBase page) { if (pages.Contains(page)) return; pages.Add(page); if (!owner.TabPages.Contains(page)) owner.TabPages.Add(page); }
        public void AddRange(NavigationPageBase[] items) { foreach (var p in items) Add(p); }
        public void Remove(NavigationPageBase page) { pages.Remove(page); if (owner.TabPages.Contains(page)) owner.TabPages.Remove(page); }
        public bool Contains(NavigationPageBase page) => pages.Contains(page);
        public int IndexOf(NavigationPageBase page) => pages.IndexOf(page);
        public void Clear() { foreach (var p in pages.ToArray()) Remove(p); }
        internal void Track(NavigationPageBase page) { if (!pages.Contains(page)) pages.Add(page); }
        public IEnumerator<NavigationPageBase> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    /// <summary>Pages under a row of tabs (a WinForms TabControl).</summary>
    public class TabPane : TabControl, ISupportInitialize
    {
        NavigationPageBase lastPage;
        public TabPane() { Pages = new NavigationPageCollection(this); }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public NavigationPageCollection Pages { get; }
        public DefaultBoolean AllowCollapse { get; set; }
        public Size RegularSize { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public object PageProperties => this;
        public bool AllowHtmlDraw { get; set; }
        public bool AllowTransitionAnimation { get; set; }
        public NavigationPageBase SelectedPage { get => SelectedTab as NavigationPageBase; set { if (value != null && TabPages.Contains(value)) SelectedTab = value; } }
        public int SelectedPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase page) Pages.Track(page);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedPage;
            if (page == lastPage) return;
            var old = lastPage; lastPage = page;
            SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, page));
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Marks the namespace the code imports; no type of it is called.</summary>
    public class DocumentManager : Component { }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class WindowsUIView : Component { }
}
