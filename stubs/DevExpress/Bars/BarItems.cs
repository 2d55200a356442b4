// Stand-in for DevExpress (not the real library): the kinds of bar items (buttons, check buttons, labels,
// sub-menus, editors, toggle switches, the MDI window list) and how each one is shown.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        bool down;
        BarButtonStyle buttonStyle;

        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }

        /// <summary>Raised when Down changes (check-style buttons).</summary>
        public event ItemClickEventHandler DownChanged;

        public BarButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; UpdateViews(); } }
        /// <summary>Check buttons with the same non-zero GroupIndex in one manager are down one at a time.</summary>
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public int LargeWidth { get; set; }
        public int SmallWithTextWidth { get; set; }
        public int SmallWithoutTextWidth { get; set; }
        public bool ActAsDropDown { get; set; }
        public object DropDownControl { get; set; }

        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                if (down && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items)
                        if (other != this && other is BarButtonItem b && b.GroupIndex == GroupIndex) b.Down = false;
                UpdateViews();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        internal bool IsCheck => buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown;

        internal override void OnClick(BarItemLink link)
        {
            // A check button toggles before its click is raised; one in a group stays down when
            // clicked again unless the group allows all buttons up.
            if (IsCheck) Down = GroupIndex == 0 || AllowAllUp ? !Down : true;
            RaiseItemClick(link);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = IsCheck && down;
            else if (view is ToolStripMenuItem m) m.Checked = IsCheck && down;
        }
    }

    /// <summary>A caption in a bar or status bar.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public bool AllowHtmlText { get; set; }

        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place)
        {
            if (place == LinkPlace.Menu) return base.CreateView(link, place);
            var label = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            label.Click += (s, e) => PerformClick(link);
            return label;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.Padding = new Padding(LeftIndent, 0, RightIndent, 0);
            view.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>A drop-down menu of links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.Changed += (s, e) => UpdateViews();
        }

        public event EventHandler Popup;

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }

        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place)
        {
            ToolStripDropDownItem view = place == LinkPlace.Menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            view.DropDownOpening += (s, e) => { Popup?.Invoke(this, EventArgs.Empty); OnOpening(view); };
            return view;
        }

        internal virtual void OnOpening(ToolStripDropDownItem view) { }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            var dd = (ToolStripDropDownItem)view;
            LinkViews.Clear(dd.DropDownItems);
            LinkViews.Fill(dd.DropDownItems, ItemLinks, LinkPlace.Menu);
        }
    }

    public class BarMenuAppearance
    {
        public DevExpress.Utils.AppearanceObject Menu { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>A sub-menu listing the MDI child windows of the form; choosing one activates it.</summary>
    public class BarMdiChildrenListItem : BarSubItem
    {
        internal override void OnOpening(ToolStripDropDownItem view)
        {
            var form = view.Owner?.FindForm() ?? Form.ActiveForm;
            for (int i = view.DropDownItems.Count - 1; i >= 0; i--)
                if (view.DropDownItems[i].Tag is Form) view.DropDownItems.RemoveAt(i);
            if (form == null || !form.IsMdiContainer) return;
            foreach (var child in form.MdiChildren)
            {
                var f = child;
                var mi = new ToolStripMenuItem(f.Text) { Tag = f, Checked = f == form.ActiveMdiChild };
                mi.Click += (s, e) => f.Activate();
                view.DropDownItems.Add(mi);
            }
        }
    }

    /// <summary>A group of buttons; shown as a separator (the code links no buttons into it).</summary>
    public class BarButtonGroup : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place) => new ToolStripSeparator();
    }

    /// <summary>An on/off switch, shown as a check button.</summary>
    public class BarToggleSwitchItem : BarItem
    {
        bool isChecked;
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public bool BindableChecked { get => Checked; set => Checked = value; }

        internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            RaiseItemClick(link);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = isChecked;
            else if (view is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    /// <summary>An editor of the Edit repository item shown in a bar; EditValue is posted when the
    /// user presses Enter or leaves the editor (and at once for editors chosen from a list).</summary>
    public class BarEditItem : BarItem
    {
        object editValue;

        public event EventHandler EditValueChanged;
        public event EventHandler ShowingEditor;
        public event EventHandler HiddenEditor;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var v in views)
                    if (v is ToolStripControlHost h)
                    {
                        if (h.Control.Tag is BaseEdit editor) { if (!Equals(editor.EditValue, value)) editor.EditValue = value; }
                        else if (h.Control.Tag is TextBox box) box.Text = value?.ToString();
                    }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override BarItemLink CreateLink() => new BarEditItemLink(this);

        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place)
        {
            BaseEdit editor = Edit != null ? Edit.CreateEditor() : null;
            Control control = editor ?? (Control)new TextBox();
            if (editor != null)
            {
                editor.EditValue = editValue;
                // A typed value is posted on Enter or when the editor is left; other editors post at once.
                bool typed = editor.InnerControl is TextBoxBase;
                editor.EditValueChanged += (s, e) => { if (!typed) Post(editor); };
                editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Post(editor); };
                editor.Leave += (s, e) => Post(editor);
                editor.Enter += (s, e) => ShowingEditor?.Invoke(this, EventArgs.Empty);
                editor.Leave += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                control.Text = editValue?.ToString();
                control.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) EditValue = control.Text; };
                control.Leave += (s, e) => EditValue = control.Text;
            }
            control.Enter += (s, e) => ((BarEditItemLink)link).active = true;
            control.Leave += (s, e) => ((BarEditItemLink)link).active = false;
            // The editor sits in a box, after its caption if it has one.
            var box = new EditBox(control, Caption, EditWidth > 0 ? EditWidth : link.Width > 0 ? link.Width : 100);
            return new ToolStripControlHost(box) { AutoSize = true };
        }

        /// <summary>A caption and an editor side by side, as wide as the caption plus the edit width.</summary>
        class EditBox : Panel
        {
            readonly Label label;
            readonly Control editor;
            readonly int editWidth;

            public EditBox(Control editor, string caption, int editWidth)
            {
                this.editor = editor;
                this.editWidth = editWidth;
                Tag = editor;
                if (caption.Length > 0) { label = new Label { Text = caption, AutoSize = true }; Controls.Add(label); }
                Controls.Add(editor);
            }

            int LabelWidth => label == null ? 0 : label.PreferredWidth + 4;

            public override Size GetPreferredSize(Size proposedSize) => new Size(LabelWidth + editWidth, Math.Max(editor.Font.Height + 8, 22));

            protected override void OnLayout(LayoutEventArgs e)
            {
                label?.SetBounds(0, (Height - label.PreferredHeight) / 2, label.PreferredWidth, label.PreferredHeight);
                editor.SetBounds(LabelWidth, 0, Math.Max(Width - LabelWidth, 10), Height);
            }
        }

        void Post(BaseEdit editor) => EditValue = editor.EditValue;

        internal override void UpdateView(ToolStripItem view)
        {
            // The host's Text is the editor's text, so only state and place are copied here.
            var link = view.Tag as BarItemLink;
            view.Enabled = Enabled;
            view.Available = IsShown && (link == null || link.Visible);
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            view.ToolTipText = Caption;
        }

        internal override void OnShortcut()
        {
            // The shortcut of an editor item moves the focus into its editor.
            foreach (var v in views)
                if (v is ToolStripControlHost h && v.Available) { ((Control)h.Control.Tag).Focus(); break; }
            base.OnShortcut();
        }
    }

    /// <summary>A link of an editor item; the ribbon's manager reports the one being edited.</summary>
    public class BarEditItemLink : BarItemLink
    {
        internal bool active;
        internal BarEditItemLink(BarEditItem item) : base(item) { }
        public new BarEditItem Item => (BarEditItem)base.Item;
        public BaseEdit ActiveEditor => active ? (View as ToolStripControlHost)?.Control.Tag as BaseEdit : null;

        /// <summary>Ends editing: the editor's value is posted to the item and shown again.</summary>
        public void CloseEditor()
        {
            if (ActiveEditor is BaseEdit editor) Item.EditValue = editor.EditValue;
        }

        public void ShowEditor() => ((View as ToolStripControlHost)?.Control.Tag as Control)?.Focus();
    }
}
