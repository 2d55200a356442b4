// Stand-in for DevExpress (not the real library): forms, user controls, message boxes, labels and buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the DevExpress forms, message boxes, labels and buttons on top of the matching
    /// WinForms controls. Forms are moved or shrunk onto the screen's working area when they load.
    /// Message boxes go straight to MessageBox. Labels and buttons copy font, colours and alignment
    /// from Appearance each time it raises Changed, and buttons also place the image from
    /// ImageOptions. Many other options are only stored and never drawn.
    /// </summary>
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LabelLineStyle { Default, Solid, Dash, Dot }

    public class XtraForm : Form, ISupportLookAndFeel
    {
        public XtraForm() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// These form options are only stored and change nothing on screen, whereas DevExpress uses
        /// them to skin the title bar, borders and glow.
        /// </summary>
        public bool AllowFormSkin { get; set; } = true;
        public bool AllowMdiBar { get; set; }
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
        public DefaultBoolean FormBorderEffect { get; set; }
        public Color InactiveGlowColor { get; set; }
        public Color ActiveGlowColor { get; set; }
        public virtual bool SupportAdvancedTitlePainting => false;

        protected override void OnLoad(EventArgs e)
        {
            // Mono has placed the form by now; without a window manager it neither maximizes it nor keeps
            // it on the screen. As Windows does, a maximized form fills the working area and a larger one
            // is shrunk to it and kept inside it.
            if (TopLevel && !IsMdiChild)
            {
                var area = Screen.FromControl(this).WorkingArea;
                if (WindowState == FormWindowState.Maximized) Bounds = area;
                else
                {
                    Size = new Size(Math.Min(Width, area.Width), Math.Min(Height, area.Height));
                    Location = new Point(Math.Min(Math.Max(Left, area.Left), area.Right - Width), Math.Min(Math.Max(Top, area.Top), area.Bottom - Height));
                }
            }
            base.OnLoad(e);
        }
    }

    public class XtraUserControl : UserControl, ISupportLookAndFeel
    {
        public XtraUserControl() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Message boxes: the WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// These settings are only stored; DevExpress uses AllowHtmlText to format tags in the
        /// text, while here the text is shown as written.
        /// </summary>
        public static bool AllowCustomLookAndFeel { get; set; }
        public static DefaultBoolean AllowHtmlText { get; set; }
        public static DefaultBoolean SmartTextWrap { get; set; }

        public static DialogResult Show(string text) => MessageBox.Show(text ?? "");
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text ?? "", caption ?? "");
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text ?? "", caption ?? "", buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text ?? "", caption ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon, defaultButton);
        /// <summary>
        /// The look-and-feel argument is ignored, so the box keeps the plain system style;
        /// DevExpress paints it with that skin.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text) => Show(text);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption) => Show(text, caption);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon);
    }

    /// <summary>A text label (a WinForms Label; Appearance gives font, colour and alignment).</summary>
    public class LabelControl : Label, ISupportLookAndFeel, ISupportInitialize
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance.Changed += (s, e) => ApplyAppearance();
            AutoSize = true;
        }

        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The disabled, hovered and pressed appearances are never applied, so a label looks the
        /// same in every state, unlike DevExpress.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Only stored: the Label shows HTML tags as plain text, where DevExpress formats them.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public bool ShowLineShadow { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LabelLineStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
        public bool LineVisible { get; set; }
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        /// <summary>
        /// The tooltips are only stored and never shown on hover, unlike DevExpress.
        /// </summary>
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public new Image Image { get => base.Image; set { base.Image = value; ImageOptions.Image = value; } }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; UpdateVerticalSize(); }
        }

        void ApplyAppearance()
        {
            if (Appearance.Font != null) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            TextAlign = Appearance.TextOptions.ToContentAlignment(ContentAlignment.TopLeft);
            UpdateVerticalSize();
        }

        void UpdateVerticalSize()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            var size = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            Height = size.Height + Padding.Vertical;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); UpdateVerticalSize(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (autoSizeMode == LabelAutoSizeMode.Vertical) UpdateVerticalSize(); }
    }

    public class LabelImageOptions : ImageOptions
    {
        public ImageAlignToText Alignment { get; set; }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    /// <summary>A push button (a WinForms Button; Appearance gives font and colours, ImageOptions the image).</summary>
    public class SimpleButton : Button, ISupportLookAndFeel
    {
        public SimpleButton()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions.Changed += (s, e) => ApplyImage();
            UseVisualStyleBackColor = true;
        }

        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// As on the label, these state appearances are never applied.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public IStyleController StyleController { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set { SetStyle(ControlStyles.Selectable, value); if (!value) TabStop = false; } }
        public bool AllowHtmlDraw { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public Utils.Controls.PaintStyles PaintStyle { get; set; }
        public Controls.BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public object DropDownControl { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }

        void ApplyAppearance()
        {
            if (Appearance.Font != null) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) { BackColor = Appearance.BackColor; UseVisualStyleBackColor = false; }
            if (Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment(ContentAlignment.MiddleCenter);
        }

        void ApplyImage()
        {
            base.Image = ImageOptions.Image;
            if (ImageOptions.Image == null) return;
            switch (ImageOptions.Location)
            {
                case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; break;
                case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
        }
    }

    /// <summary>A button that stays pressed (Checked) after a click.</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c is CheckButton other && other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!Checked || GroupIndex < 0 || AllowAllUnchecked) Checked = !Checked;
            base.OnClick(e);
        }
    }
}

namespace DevExpress.Utils.Controls
{
    public enum PaintStyles { Default, Light }
}
