// Stand-in for DevExpress (not the real library): namespaces the code imports, with the few types that belong to them.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Menu
{
    /// <summary>Something that can show an editor's context menu (a bar manager or ribbon).</summary>
    public interface IDXMenuManager { }

    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public event EventHandler Click;
        public string Caption { get; set; }
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged() => CheckedChanged?.Invoke(this, EventArgs.Empty);
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }

    /// <summary>A context menu (a list of items; a host shows it with a ContextMenuStrip).</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(string caption) : base(caption) { }
        public System.Windows.Forms.ContextMenuStrip ToContextMenuStrip()
        {
            var strip = new System.Windows.Forms.ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                var i = item;
                var mi = new System.Windows.Forms.ToolStripMenuItem(item.Caption, item.Image, (s, e) => i.PerformClick()) { Enabled = item.Enabled };
                if (item is DXMenuCheckItem ci) { mi.Checked = ci.Checked; mi.Click += (s, e) => { ci.Checked = !ci.Checked; ci.RaiseCheckedChanged(); }; }
                strip.Items.Add(mi);
            }
            return strip;
        }
    }
}

namespace DevExpress.Utils.MVVM.Services
{
    public interface IMessageBoxService { }
}

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo { }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo { }
}

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : System.Windows.Forms.Control { }
}
