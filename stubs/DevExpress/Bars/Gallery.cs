// Stand-in for DevExpress (not the real library): galleries (groups of image items) and the ribbon
// gallery item, shown as a drop-down whose menu lists the groups and their items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class GalleryAppearances
    {
        public BarItemAppearance ItemCaptionAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemDescriptionAppearance { get; } = new BarItemAppearance();
        public AppearanceObject GroupCaption { get; } = new AppearanceObject();
    }

    /// <summary>What all galleries share: their groups, layout settings and the item click.</summary>
    public class BaseGallery
    {
        public BaseGallery() { Groups = new GalleryItemGroupCollection(); }

        public event GalleryItemClickEventHandler ItemClick;

        public GalleryItemGroupCollection Groups { get; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ShowItemText { get; set; }
        public bool ShowGroupCaption { get; set; } = true;
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public Size HoverImageSize { get; set; }
        public Locations ItemImageLocation { get; set; }

        /// <summary>Copies the groups (with copies of their items) and settings of another gallery.</summary>
        public void CreateFrom(BaseGallery source)
        {
            Groups.Clear();
            foreach (var g in source.Groups)
            {
                var group = new GalleryItemGroup { Caption = g.Caption, Visible = g.Visible };
                foreach (var i in g.Items)
                    group.Items.Add(new GalleryItem(i.Image, i.Caption, i.Description) { HoverImage = i.HoverImage, Hint = i.Hint, Tag = i.Tag, Value = i.Value, Checked = i.Checked });
                Groups.Add(group);
            }
            AllowHoverImages = source.AllowHoverImages; ColumnCount = source.ColumnCount; RowCount = source.RowCount;
            ImageSize = source.ImageSize; ItemImageLocation = source.ItemImageLocation;
        }

        internal void RaiseItemClick(GalleryItem item) => ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item, this));

        /// <summary>Lists the groups (a caption each) and their items as menu entries.</summary>
        internal void Fill(ToolStripItemCollection target, Action<GalleryItem> click)
        {
            // Each item becomes a plain menu entry with its caption, image, hint and check mark.
            // ColumnCount, RowCount, ImageSize, ShowItemText, hover images, descriptions and the
            // Appearance settings are stored but not used here. DevExpress lays a gallery out as a
            // grid of images according to these settings.
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                if (ShowGroupCaption && !string.IsNullOrEmpty(g.Caption))
                    target.Add(new ToolStripLabel(g.Caption) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
                foreach (var i in g.Items)
                {
                    if (!i.Visible) continue;
                    var item = i;
                    var entry = new ToolStripMenuItem(i.Caption, i.Image) { ToolTipText = i.Hint, Checked = i.Checked };
                    entry.Click += (s, e) => click(item);
                    target.Add(entry);
                }
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item, BaseGallery gallery) { Item = item; Gallery = gallery; }
        public GalleryItem Item { get; }
        public BaseGallery Gallery { get; }
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(InDropDownGallery popupGallery, RibbonGalleryBarItem item) { PopupGallery = popupGallery; Item = item; }
        public InDropDownGallery PopupGallery { get; }
        public RibbonGalleryBarItem Item { get; }
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }

        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class GalleryItemCollection : List<GalleryItem> { }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup> { }

    /// <summary>The gallery shown in a ribbon; InitDropDownGallery lets the code fill the drop-down copy.</summary>
    public class InRibbonGallery : BaseGallery
    {
        public event InplaceGalleryEventHandler InitDropDownGallery;
        internal void RaiseInitDropDownGallery(InplaceGalleryEventArgs e) => InitDropDownGallery?.Invoke(this, e);
    }

    /// <summary>The gallery of the drop-down; by default a copy of the ribbon's gallery.</summary>
    public class InDropDownGallery : BaseGallery { }
}

namespace DevExpress.XtraBars
{
    /// <summary>A gallery in a ribbon page; it opens as a menu of the drop-down gallery's items.
    /// Choosing one raises ItemClick of the drop-down gallery and of this item's Gallery.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();

        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place)
        {
            // The gallery appears only as a drop-down menu, and that menu is built again each time
            // it opens. DevExpress shows the gallery's items inside the ribbon page, with a button
            // that drops down the full gallery.
            ToolStripDropDownItem view = place == LinkPlace.Menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripMenuItem("…"));
            view.DropDownOpening += (s, e) =>
            {
                var popup = new InDropDownGallery();
                popup.CreateFrom(Gallery);
                Gallery.RaiseInitDropDownGallery(new InplaceGalleryEventArgs(popup, this));
                view.DropDownItems.Clear();
                popup.Fill(view.DropDownItems, item => { popup.RaiseItemClick(item); Gallery.RaiseItemClick(item); });
                if (view.DropDownItems.Count == 0) view.DropDownItems.Add(new ToolStripMenuItem("…") { Enabled = false });
            };
            return view;
        }
    }
}
