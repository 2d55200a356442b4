// Stand-in for DevExpress (not the real library): display formats and tool tips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>A display format: FormatString applied to a value according to FormatType.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormatInfo
    {
        public FormatInfo() { }
        public FormatInfo(FormatType formatType, string formatString) { FormatType = formatType; FormatString = formatString; }

        public event EventHandler Changed;
        FormatType formatType; string formatString = "";
        public FormatType FormatType { get => formatType; set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);

        public void Assign(FormatInfo info) { if (info != null) { formatType = info.formatType; formatString = info.formatString; Format = info.Format; } }
        public void Reset() { formatType = FormatType.None; formatString = ""; }

        /// <summary>The text of a value: "{0:…}" patterns go through string.Format, plain ones through ToString(format).</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            return FormatValue(value, FormatString, Format);
        }

        /// <summary>Formats a value with a DevExpress-style format string ("n2", "{0:c}", "dd.MM.yyyy" …).</summary>
        public static string FormatValue(object value, string format, IFormatProvider provider = null)
        {
            if (value == null || value is DBNull) return "";
            provider = provider ?? CultureInfo.CurrentCulture;
            try
            {
                if (string.IsNullOrEmpty(format)) return Convert.ToString(value, provider);
                if (format.Contains("{0")) return string.Format(provider, format, value);
                if (value is IFormattable f) return f.ToString(format, provider);
            }
            catch (FormatException) { }
            return Convert.ToString(value, provider);
        }

        public override string ToString() => FormatString;
    }

    /// <summary>A keyboard shortcut (stored).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
        public System.Drawing.Image Image { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
    }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
    }

    /// <summary>A rich tool tip; here its items' texts joined make a plain tool tip.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public bool FixedTooltipWidth { get; set; }
        public bool IsEmpty => Items.Count == 0;
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text).FindAll(t => !string.IsNullOrEmpty(t)));
    }
}
