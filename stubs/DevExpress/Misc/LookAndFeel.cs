// Stand-in for DevExpress (not the real library): look and feel and skins. Skin names are stored; nothing is repainted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public enum TouchUIMode { Default, True, False }

    /// <summary>Draws a plain version of a skin element (panel, border, button) onto a bitmap.</summary>
    public class ObjectPainter
    {
        readonly Action<StyleObjectInfoArgs> draw;
        public ObjectPainter(Action<StyleObjectInfoArgs> draw) { this.draw = draw; }
        public void DrawObject(StyleObjectInfoArgs e) { if (e?.Graphics != null) draw(e); }
    }

    public class LookAndFeelPainters
    {
        public ObjectPainter GroupPanel { get; } = new ObjectPainter(e => e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds));
        public ObjectPainter Border { get; } = new ObjectPainter(e => ControlPaint.DrawBorder(e.Graphics, e.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid));
        public ObjectPainter Button { get; } = new ObjectPainter(e => ControlPaint.DrawButton(e.Graphics, e.Bounds, ButtonState.Normal));
    }

    public class UserLookAndFeel : IDisposable
    {
        static UserLookAndFeel defaultLookAndFeel;
        string skinName = "DevExpress Style";

        public UserLookAndFeel(object owner) { Owner = owner; }
        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel(null));

        public event EventHandler StyleChanged;
        public object Owner { get; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public string SkinName { get => skinName; set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;
        /// <summary>
        /// Setting Style raises no StyleChanged in this stub, and neither do SetStyle, Assign or
        /// Reset, unlike DevExpress, where a change to the look and feel settings raises
        /// StyleChanged.
        /// </summary>
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public ActiveLookAndFeelStyle ActiveStyle => (ActiveLookAndFeelStyle)Style;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinMaskColor { get; set; }
        public TouchUIMode TouchUIMode { get; set; }
        public LookAndFeelPainters Painter { get; } = new LookAndFeelPainters();

        public void SetSkinStyle(string skinName) { Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; SkinName = skinName; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel) { Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; }
        public void SetFlatStyle() => Style = LookAndFeelStyle.Flat;
        public void SetUltraFlatStyle() => Style = LookAndFeelStyle.UltraFlat;
        public void SetStyle3D() => Style = LookAndFeelStyle.Style3D;
        public void SetWindowsXPStyle() => Style = LookAndFeelStyle.WindowsXP;
        public void Assign(UserLookAndFeel source) { if (source != null) { skinName = source.skinName; Style = source.Style; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; } }
        public void Reset() { skinName = "DevExpress Style"; UseDefaultLookAndFeel = true; }
        public UserLookAndFeel GetActiveLookAndFeel() => UseDefaultLookAndFeel ? Default : this;
        public void Dispose() { }
        public override string ToString() => ActiveSkinName;
    }

    /// <summary>The application-wide look and feel component: setting its skin sets UserLookAndFeel.Default.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
        /// <summary>
        /// Only stored here: skins are added to SkinManager.Default by BonusSkins.Register, while
        /// in DevExpress setting this to true registers the bonus skins itself.
        /// </summary>
        public bool EnableBonusSkins { get; set; }
    }

    public interface ISupportLookAndFeel
    {
        bool IgnoreChildren { get; }
        UserLookAndFeel LookAndFeel { get; }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
        public override string ToString() => SkinName;
    }

    public class SkinContainerCollection : List<SkinContainer>
    {
        public SkinContainer this[string name] => Find(s => s.SkinName == name);
    }

    /// <summary>The list of skin names (only names: the stand-in draws every skin the same).</summary>
    public class SkinManager
    {
        static readonly SkinManager defaultManager = new SkinManager();
        SkinManager()
        {
            foreach (var name in new[] { "DevExpress Style", "DevExpress Dark Style", "Office 2010 Black", "Office 2010 Blue", "Office 2010 Silver",
                "Office 2013", "Office 2016 Colorful", "Office 2019 Colorful", "Visual Studio 2013 Light", "Seven Classic", "The Bezier", "Basic" })
                Skins.Add(new SkinContainer(name));
        }
        public static SkinManager Default => defaultManager;
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it makes the title bars and borders
        /// of XtraForm windows follow the skin.
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        public static void DisableFormSkins() { }
        /// <summary>
        /// Ignores the assembly, unlike DevExpress, which registers the skins that the assembly
        /// contains.
        /// </summary>
        public void RegisterAssembly(System.Reflection.Assembly assembly) { }
        internal void AddBonusSkins()
        {
            foreach (var name in new[] { "Caramel", "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Money Twins", "Lilian",
                "iMaginary", "Black", "Blue", "Darkroom", "Foggy", "McSkin", "Sharp", "Sharp Plus", "Springtime", "Summer 2008", "Pumpkin",
                "Valentine", "Xmas 2008 Blue", "Metropolis", "Metropolis Dark", "Dark Side", "Whiteprint", "Blueprint", "High Contrast" })
                if (Skins[name] == null) Skins.Add(new SkinContainer(name));
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() => Skins.SkinManager.Default.AddBonusSkins();
    }
}
