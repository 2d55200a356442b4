// Stand-in for DevExpress (not the real library): minimal core types the bars need until the editors part
// of this stand-in is on main; each type here is deleted once main has it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        Font font;
        Color foreColor = Color.Empty, backColor = Color.Empty;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem { public string Text { get; set; } public int LeftIndent { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
    }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class BaseEdit : Control
    {
        object editValue;
        public event EventHandler EditValueChanged;
        public virtual object EditValue { get => editValue; set { editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public virtual BaseEdit CreateEditor() => new BaseEdit();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit { }
}
