// Stand-in for DevExpress (not the real library): the bar item base, links and the events of items.
// An item is the model; every place it is linked (ribbon page, bar, menu, status bar) shows it as a
// Windows Forms ToolStripItem ("view") that the item keeps up to date when its properties change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Enums, event arguments, a shortcut, image and appearance holders, the item base with its
    /// links and link collections, and designer link info. Each link an item shows gets a
    /// ToolStripItem from MakeView that is kept in the item's views. UpdateViews reapplies the
    /// item's state to every kept view whenever a property, an image or the Normal appearance
    /// changes. LinkViews.Fill builds views from links, and Clear releases and disposes them.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarStaticItemSize { None, Content, Spring }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>A key combination that clicks an item wherever the focus is inside the item's form.</summary>
    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => IsExist ? new KeysConverter().ConvertToString(Key) : "";
    }

    public class BarItemImageOptions
    {
        internal event EventHandler Changed;
        Image image, largeImage;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>The appearances of an item in its states; Normal's font and colour are shown.</summary>
    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>Where a link is shown; decides the kind of ToolStripItem made for it.</summary>
    internal enum LinkPlace { Ribbon, Bar, Menu, Status }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        BarItemLinkAlignment alignment;
        BarItemPaintStyle paintStyle;
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions.Changed += (s, e) => UpdateViews();
            ItemAppearance.Normal.Changed += (s, e) => UpdateViews();
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public int Width { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool CausesValidation { get; set; }

        /// <summary>The manager whose Items hold this item (for a ribbon: the ribbon's manager).</summary>
        public BarManager Manager { get; internal set; }

        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }

        public string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public BarItemLinkAlignment Alignment { get => alignment; set { alignment = value; UpdateViews(); } }
        public BarItemPaintStyle PaintStyle { get => paintStyle; set { paintStyle = value; UpdateViews(); } }

        /// <summary>The links of this item in all places it is shown.</summary>
        public IEnumerable<BarItemLink> Links { get { foreach (var v in views) if (v.Tag is BarItemLink l) yield return l; } }

        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        public void PerformClick() => PerformClick(null);

        internal void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            OnClick(link);
        }

        /// <summary>A click on one of the item's views (or its shortcut).</summary>
        internal virtual void OnClick(BarItemLink link) => RaiseItemClick(link);

        /// <summary>The item's shortcut was pressed.</summary>
        internal virtual void OnShortcut() => PerformClick(null);

        /// <summary>
        /// One click raises ItemPress and then ItemClick, back to back. In DevExpress, ItemPress
        /// fires when the mouse button goes down over the item and ItemClick only when it is
        /// released.
        /// </summary>
        protected void RaiseItemClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal virtual BarItemLink CreateLink() => new BarItemLink(this);

        /// <summary>Makes the ToolStripItem that shows a link of this item in the given place.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, LinkPlace place)
        {
            ToolStripItem view = place == LinkPlace.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => PerformClick(link);
            return view;
        }

        internal ToolStripItem MakeView(BarItemLink link, LinkPlace place)
        {
            var view = CreateView(link, place);
            view.Tag = link;
            link.Place = place;
            views.Add(view);
            UpdateView(view);
            return view;
        }

        internal void ReleaseView(ToolStripItem view) => views.Remove(view);

        protected void UpdateViews()
        {
            foreach (var view in views.ToArray()) UpdateView(view);
        }

        /// <summary>Copies caption, state, image and appearance onto one view.</summary>
        internal virtual void UpdateView(ToolStripItem view)
        {
            var link = view.Tag as BarItemLink;
            var style = link != null && link.PaintStyle != BarItemPaintStyle.Standard ? link.PaintStyle : paintStyle;
            bool menu = link != null && link.Place == LinkPlace.Menu;
            view.Text = caption;
            view.Enabled = enabled;
            bool available = IsShown && (link == null || link.Visible);
            // Mono's status strip does not lay out again when an item becomes available (the Sync button)
            if (view.Available != available) { view.Available = available; view.Owner?.PerformLayout(); }
            view.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            view.Image = link != null && link.Place == LinkPlace.Ribbon ? (ImageOptions.LargeImage ?? ImageOptions.Image) : (ImageOptions.Image ?? ImageOptions.LargeImage);
            bool textOnly = view.Image == null || style == BarItemPaintStyle.Caption || (style == BarItemPaintStyle.CaptionInMenu && !menu);
            bool imageOnly = !textOnly && style == BarItemPaintStyle.Standard && link != null && link.Place == LinkPlace.Bar && caption.Length == 0;
            view.DisplayStyle = textOnly ? ToolStripItemDisplayStyle.Text : imageOnly ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            if (link != null && link.Place == LinkPlace.Ribbon) view.TextImageRelation = TextImageRelation.ImageAboveText;
            string tip = Hint;
            if (SuperTip != null)
                foreach (var t in SuperTip.Items) if (t is ToolTipItem ti && !string.IsNullOrEmpty(ti.Text)) tip = tip == null ? ti.Text : tip + "\n" + ti.Text;
            if (ItemShortcut.IsExist) tip = (tip ?? caption) + " (" + ItemShortcut + ")";
            view.ToolTipText = tip;
            if (view is ToolStripMenuItem mi && ItemShortcut.IsExist) mi.ShortcutKeyDisplayString = ItemShortcut.ToString();
            // Only the Normal appearance is read here. ItemInMenuAppearance and the Hovered,
            // Pressed and Disabled states never change a view in this stub, while DevExpress
            // paints menu links and those item states with them.
            var normal = ItemAppearance.Normal;
            if (normal.Options.UseFont && normal.Font != null) view.Font = normal.Font;
            if (normal.Options.UseForeColor && !normal.ForeColor.IsEmpty) view.ForeColor = normal.ForeColor;
        }
    }

    /// <summary>One place where an item is shown.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemPaintStyle UserPaintStyle { get => PaintStyle; set => PaintStyle = value; }
        public int Width { get; set; }
        /// <summary>
        /// The key tip is only stored: this stub never shows it, while a DevExpress ribbon shows
        /// key tips over its items when Alt is pressed.
        /// </summary>
        public string KeyTip { get; set; }
        public string Caption => Item.Caption;
        public BarItemLinkCollection Links { get; internal set; }
        internal LinkPlace Place { get; set; }

        /// <summary>The view of this link, if it is shown now.</summary>
        internal ToolStripItem View { get { foreach (var v in Item.views) if (v.Tag == this) return v; return null; } }
    }

    /// <summary>The ordered links of a bar, page group, sub-menu or status bar.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> list = new List<BarItemLink>();
        internal event EventHandler Changed;

        public int Count => list.Count;
        public BarItemLink this[int index] => list[index];

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item.CreateLink();
            link.BeginGroup = beginGroup;
            return Add(link);
        }

        internal BarItemLink Add(BarItemLink link)
        {
            link.Links = this;
            list.Add(link);
            OnChanged();
            return link;
        }

        public BarItemLink Insert(int index, BarItem item)
        {
            var link = item.CreateLink();
            link.Links = this;
            list.Insert(index, link);
            OnChanged();
            return link;
        }

        public void Remove(BarItemLink link) { if (list.Remove(link)) OnChanged(); }
        public void Remove(BarItem item) { if (list.RemoveAll(l => l.Item == item) > 0) OnChanged(); }
        public void RemoveAt(int index) { list.RemoveAt(index); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public bool Contains(BarItem item) => list.Exists(l => l.Item == item);

        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public IEnumerator<BarItemLink> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A link as the designer writes it into a bar or sub-menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
        {
            UserDefine = userDefine; Item = item; KeyTip = keyTip; BeginGroup = beginGroup; Visible = visible;
            Width = width; PaintStyle = paintStyle;
        }

        public BarLinkUserDefines UserDefine { get; set; }
        public BarItem Item { get; set; }
        public string KeyTip { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        internal BarItemLink CreateLink()
        {
            var link = Item.CreateLink();
            link.BeginGroup = BeginGroup;
            link.Visible = Visible;
            link.KeyTip = KeyTip;
            if ((UserDefine & BarLinkUserDefines.PaintStyle) != 0) link.PaintStyle = PaintStyle;
            if ((UserDefine & BarLinkUserDefines.Width) != 0) link.Width = Width;
            return link;
        }
    }

    /// <summary>The designer's links of an owner: adding them puts the links into the owner's ItemLinks.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void Add(LinkPersistInfo info) { base.Add(info); links.Add(info.CreateLink()); }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (var i in infos) Add(i); }
    }

    /// <summary>Puts links into ToolStrip items and takes them out again.</summary>
    internal static class LinkViews
    {
        public static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, LinkPlace place)
        {
            bool first = true;
            foreach (var link in links)
            {
                if (link.BeginGroup && !first) target.Add(new ToolStripSeparator());
                first = false;
                target.Add(link.Item.MakeView(link, place));
            }
        }

        /// <summary>Removes and disposes every item, telling the bar items their views are gone.</summary>
        public static void Clear(ToolStripItemCollection items)
        {
            var all = new ToolStripItem[items.Count];
            items.CopyTo(all, 0);
            items.Clear();
            foreach (var view in all)
            {
                if (view is ToolStripDropDownItem dd) Clear(dd.DropDownItems);
                if (view.Tag is BarItemLink link) link.Item.ReleaseView(view);
                view.Dispose();
            }
        }
    }
}
