/*
 * Shows the given image scaled with Zoom, which keeps its proportions, in a 640 by 640 window that
 * has no taskbar button.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// The product's picture from the stock list, large; a click or Esc closes it.
    /// </summary>
    public class ImageForm : XtraForm
    {
        private PictureBox picture_Image;

        public ImageForm(Image image)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            picture_Image.Image = image;
        }

        /// <summary>
        /// Esc is handled here because the form has no cancel button; returning true stops the key
        /// from going any further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            this.picture_Image = new PictureBox();
            this.SuspendLayout();
            // 
            // picture_Image
            // 
            this.picture_Image.Dock = DockStyle.Fill;
            this.picture_Image.Name = "picture_Image";
            this.picture_Image.SizeMode = PictureBoxSizeMode.Zoom;
            this.picture_Image.Click += (s, e) => Close();
            // 
            // ImageForm
            // 
            this.ClientSize = new Size(640, 640);
            this.Controls.Add(this.picture_Image);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Изображение товара";
            this.ResumeLayout(false);
        }
    }
}
