/*
 * Edits a Shortcut object handed in by the caller. The constructor picks the mode from the
 * shortcut and loads the text, colour, width zoom and icon into the editors. OK writes the editors
 * back into that same instance and closes with OK, while Delete closes with Abort, so the caller
 * tells the outcomes apart by DialogResult. Icons are kept as PNG bytes and are shrunk on save to
 * about 32 pixels high.
 */
using System;
using System.Windows.Forms;
using TelneVik.Data;
using DevExpress.XtraEditors;
using TelneVik.Framework;
using System.Drawing;
using TelneVik.Framework.Utils;
using System.IO;
using Shortcut = TelneVik.Data.Shortcut;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    public partial class ExpressPanelShortcutSettingsForm : XtraForm
    {
        public ExpressPanelShortcutSettingsForm(Shortcut shortcut)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;

            numPad1.AddEditor(this.textEditBarcode);

            // A null shortcut throws at once; the instance is kept and changed in place when OK is
            // pressed.
            Shortcut = shortcut ?? throw new NullReferenceException();

            // A product id is checked first, so a shortcut that has both a product id and
            // IsContainer opens in product mode.
            if (shortcut.ProductID.HasValue)
            {
                this.radioGroup.SelectedIndex = 1;
                this.textEditBarcode.Text = shortcut.ProductID.ToString() ?? "";
            }
            else if (shortcut.IsContainer)
            {
                this.radioGroup.SelectedIndex = 2;
                this.textEditBarcode.Text = shortcut.Name;
            }
            else
            {
                this.radioGroup.SelectedIndex = 0;
                this.textEditBarcode.Text = shortcut.Barcode;
            }

            // BackColor is stored as an HTML colour string; a missing WidthZoom falls back to 1,
            // the slider minimum.
            this.color_BackColor.Color = ColorTranslator.FromHtml(shortcut.BackColor);
            this.zoom_WidthZoom.Value = shortcut.WidthZoom ?? 1;

            this.picture_Icon.Image = ConvertBytesToImage(shortcut.IconBytes);

            this.textEditBarcode.Select();
        }

        public Shortcut Shortcut { get; set; }

        // Событие кнопки "Ок".
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Barcode and ProductID are cleared before the switch so that only the chosen mode's
            // value remains; in product mode, text that does not parse leaves ProductID null and
            // IsContainer unchanged.
            Shortcut.Barcode = string.Empty;
            Shortcut.ProductID = null;
            // The icon is saved in every mode, and Name is written only in folder mode.
            Shortcut.IconBytes = GetImageBytes();

            string s_editValue = this.textEditBarcode.Text.Trim();
            switch (radioGroup.SelectedIndex)
            {
                case 0:
                    // Редактируем штрих код.
                    Shortcut.Barcode = s_editValue;
                    Shortcut.IsContainer = false;
                    break;
                case 1:
                    // Редактируем код товара.
                    int id;
                    if (int.TryParse(s_editValue, out id))
                    {
                        Shortcut.ProductID = id;
                        Shortcut.IsContainer = false;
                    }
                    break;
                case 2:
                    // Редактируем имя папки.
                    Shortcut.IsContainer = true;
                    Shortcut.Name = s_editValue;
                    break;
            }

            // Converted back to the same HTML string form that the constructor reads.
            Shortcut.BackColor = ColorTranslator.ToHtml(this.color_BackColor.Color);

            Shortcut.WidthZoom = this.zoom_WidthZoom.Value;

            this.DialogResult = DialogResult.OK;
        }

        // Переключение радиокнопок.
        private void radioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.textEditBarcode.Select();
        }

        private void ExpressPanelShortcutSettingsForm_Load(object sender, EventArgs e)
        {

        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Abort means delete; the shortcut is not changed here, and the caller acts on the
            // result.
            this.DialogResult = DialogResult.Abort;
        }

        #region ==================== Тестовый блок обработки значков =========================

        private byte[] GetImageBytes()
        {
            if (this.picture_Icon.Image == null)
            {
                return null;
            }

            var img = this.picture_Icon.Image;

            // Images taller than 33 pixels are divided on both sides by ceil(height / 32), e.g.
            // 100x100 gives k = 4 and 25x25; a 33-pixel image is kept as is.
            if (this.picture_Icon.Image.Height > 33)
            {
                var k = Math.Ceiling(((decimal)this.picture_Icon.Image.Height * 1.0M) / 32);

                img = ImageManager.ResizeImage(this.picture_Icon.Image,
                (int)(this.picture_Icon.Image.Width / k), (int)(this.picture_Icon.Image.Height / k));
            }

            byte[] b = null;
            using (var ms = new MemoryStream())
            {
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                b = ms.ToArray();
            }

            return b;
        }

        private System.Drawing.Image ConvertBytesToImage(byte[] iconBytes)
        {
            try
            {
                // Null bytes mean no icon, and any decode error is logged and also gives no image,
                // so the constructor does not fail.
                if (iconBytes == null)
                {
                    return null;
                }

                return System.Drawing.Image.FromStream(new MemoryStream(iconBytes));
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                return null;
            }
        }
        #endregion ==================== Тестовый блок обработки значков =========================
    }
}
