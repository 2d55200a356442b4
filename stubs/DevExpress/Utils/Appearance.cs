// Stand-in for DevExpress (not the real library): appearance objects and the alignment/option enums.
// Appearance here is plain stored data; controls of this stand-in read Font/ForeColor/BackColor where they can.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HotkeyPrefix { Default, None, Show, Hide }
    public enum DefaultBoolean { True, False, Default }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HotkeyPrefix HotkeyPrefix { get; set; }

        public void Assign(TextOptions source)
        {
            if (source == null) return;
            HAlignment = source.HAlignment; VAlignment = source.VAlignment; WordWrap = source.WordWrap;
            Trimming = source.Trimming; HotkeyPrefix = source.HotkeyPrefix;
        }

        /// <summary>The WinForms content alignment these options stand for (used by labels and buttons here).</summary>
        public ContentAlignment ToContentAlignment(ContentAlignment defaultAlignment)
        {
            int h = HAlignment == HorzAlignment.Near ? 0 : HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : -1;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Center ? 1 : VAlignment == VertAlignment.Bottom ? 2 : -1;
            int dh = 0, dv = 0, d = (int)defaultAlignment;
            for (int i = 0; i < 12; i++) if ((d & (1 << i)) != 0) { dv = i / 4; dh = i % 4; }
            if (h < 0) h = dh; if (v < 0) v = dv;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool HighPriority { get; set; }

        public void Assign(AppearanceOptions source)
        {
            if (source == null) return;
            UseFont = source.UseFont; UseForeColor = source.UseForeColor; UseBackColor = source.UseBackColor;
            UseBorderColor = source.UseBorderColor; UseTextOptions = source.UseTextOptions; UseImage = source.UseImage;
            HighPriority = source.HighPriority;
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject : IDisposable
    {
        Font font;
        Color foreColor = Color.Empty, backColor = Color.Empty;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceObject(string name) : this() { Name = name; }

        /// <summary>Raised when a visible value changes, so an owner control can apply it.</summary>
        public event EventHandler Changed;

        public string Name { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get => font; set { font = value; if (value != null) Options.UseFont = true; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public HorzAlignment HAlignment { get => TextOptions.HAlignment; set => TextOptions.HAlignment = value; }

        public static AppearanceObject ControlAppearance => new AppearanceObject();

        public Font GetFont() => font ?? System.Windows.Forms.Control.DefaultFont;
        public Color GetForeColor() => foreColor.IsEmpty ? SystemColors.ControlText : foreColor;
        public Color GetBackColor() => backColor.IsEmpty ? SystemColors.Window : backColor;

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font; foreColor = source.foreColor; backColor = source.backColor; BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor; GradientMode = source.GradientMode; Image = source.Image;
            Options.Assign(source.Options); TextOptions.Assign(source.TextOptions); OnChanged();
        }

        public virtual void Reset()
        {
            font = null; foreColor = backColor = Color.Empty; BackColor2 = BorderColor = Color.Empty; Image = null;
            Options = new AppearanceOptions(); TextOptions = new TextOptions(); OnChanged();
        }

        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }

        /// <summary>Copies the stored font and colours onto a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (font != null) control.Font = font;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (!backColor.IsEmpty) control.BackColor = backColor;
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = new SolidBrush(GetForeColor()))
                cache.Graphics.DrawString(text, GetFont(), brush, bounds);
        }

        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var brush = new SolidBrush(GetBackColor())) cache.Graphics.FillRectangle(brush, bounds);
        }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void Dispose() { }
        public override string ToString() => Name ?? "Appearance";
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(string name) : base(name) { }
    }

    /// <summary>Image settings of a button or item (stored; buttons here show Image).</summary>
    public class ImageOptions
    {
        public event EventHandler Changed;
        Image image;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public object Images { get; set; }
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public bool AllowGlyphSkinning { get; set; }
    }

    /// <summary>A float point (report control locations).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static readonly PointFloat Empty = new PointFloat(0, 0);
        public bool IsEmpty => X == 0 && Y == 0;
        public PointF ToPointF() => new PointF(X, Y);
        public override string ToString() => X + ", " + Y;
    }

}

namespace DevExpress.Utils.Drawing
{
    /// <summary>A graphics wrapper handed to custom-draw handlers.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }
        public Brush GetSolidBrush(Color color) => new SolidBrush(color);
        public Pen GetPen(Color color) => new Pen(color);
        public Pen GetPen(Color color, int width) => new Pen(color, width);
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen pen, Rectangle r) => Graphics.DrawRectangle(pen, r);
        public void DrawString(string s, Font font, Brush brush, Rectangle r, StringFormat format) => Graphics.DrawString(s, font, brush, r, format);
        public void DrawString(string s, Font font, Brush brush, Rectangle r) => Graphics.DrawString(s, font, brush, r);
        public void DrawImage(Image image, Rectangle r) => Graphics.DrawImage(image, r);
        public void Dispose() { }
    }

    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>Drawing arguments of a styled element.</summary>
    public class StyleObjectInfoArgs
    {
        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public StyleObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public StyleObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, ObjectState state) : this(cache, bounds, appearance) { State = state; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; set; }
        public ObjectState State { get; set; }
    }
}
