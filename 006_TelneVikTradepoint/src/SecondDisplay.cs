/*
 * Mirrors the current cheque for the customer: a large-font, read-only grid of its lines, a total
 * along the bottom and an optional picture slideshow docked on the left. The constructor builds
 * the controls, reads the picture list once and calls SetData(null), so the screen starts with an
 * empty grid and a total of 0. Callers push each new state of the cheque through SetData; this
 * form never reads the cheque itself. When the configured folder holds pictures, the timer shows
 * the next one every 5000 ms in file-name order. With none, the picture box is hidden and the
 * timer never starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// The customer's screen on the second monitor: the lines of the current cheque and its total;
    /// beside them the pictures of the folder CashierSecondMonitorPictures take turns (empty: no
    /// pictures).
    /// </summary>
    public class SecondDisplay : XtraForm
    {
        /// <summary>
        /// Compared after lower-casing the extension, so ".JPG" also matches; any other file in the
        /// folder is skipped.
        /// </summary>
        private static readonly string[] pictureExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };

        private IContainer components;
        private GridControl ChequeGridControl;
        private GridView ChequeGridView;
        private GridColumn col_ProductName;
        private GridColumn col_Price;
        private GridColumn col_Quantity;
        private GridColumn col_Unit;
        private GridColumn col_Summ;
        private PanelControl panel_Total;
        private LabelControl label_TotalCaption;
        private LabelControl label_Total;
        private PictureEdit picture_Advert;
        private Timer timer_Pictures;

        private List<string> pictures = new List<string>();
        /// <summary>
        /// Starts at -1 so that the first ShowNextPicture call lands on index 0.
        /// </summary>
        private int pictureIndex = -1;

        public SecondDisplay()
        {
            InitializeComponent();
            LoadPictures();
            SetData(null);
        }

        /// <summary>
        /// Shows the cheque's lines and its total, as the cashier's own total label writes it.
        /// </summary>
        public void SetData(IEnumerable<Basket> baskets)
        {
            // A null argument counts as an empty cheque, and ToList takes the sequence once, so
            // the grid and the sum see the same lines.
            var lines = baskets == null ? new List<Basket>() : baskets.ToList();
            ChequeGridControl.DataSource = lines;
            // "#,0.##" groups thousands and shows at most two decimals; for example, 1234.5 shows
            // as "1,234.5" under a culture that uses a comma as the group separator, and an empty
            // cheque shows "0".
            label_Total.Text = String.Format("{0:#,0.##}", lines.Sum(s => s.Summ));
        }

        private void LoadPictures()
        {
            try
            {
                var folder = SettingManager.CashierSecondMonitorPictures;
                // A blank setting or a missing folder keeps the empty list; an exception while
                // listing is logged and also leaves the list empty.
                if (!string.IsNullOrWhiteSpace(folder) && Directory.Exists(folder))
                    pictures = Directory.GetFiles(folder)
                        .Where(f => pictureExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                        .OrderBy(f => f)
                        .ToList();
            }
            catch (Exception ex)
            {
                TelneVik.Framework.Logger.LogException(ex);
            }

            picture_Advert.Visible = pictures.Count > 0;
            if (pictures.Count > 0)
            {
                ShowNextPicture();
                timer_Pictures.Start();
            }
        }

        private void ShowNextPicture()
        {
            // Wraps around, so with 3 pictures the index runs 0, 1, 2, 0 and so on. It is only
            // called once Count > 0, so the modulo never divides by zero.
            pictureIndex = (pictureIndex + 1) % pictures.Count;
            try
            {
                var old = picture_Advert.Image;
                // The file is read whole into memory and the decoded image is copied into a new
                // Bitmap, so the picture shown does not depend on the stream the using block
                // closes, and the file is not held open.
                using (var stream = new MemoryStream(File.ReadAllBytes(pictures[pictureIndex])))
                    picture_Advert.Image = new Bitmap(Image.FromStream(stream));
                // The previous image is disposed only after the new one is set; if reading or
                // decoding throws, this line is skipped and the old picture stays on screen.
                old?.Dispose();
            }
            catch (Exception ex)
            {
                TelneVik.Framework.Logger.LogException(ex);
            }
        }

        private void timer_Pictures_Tick(object sender, EventArgs e)
        {
            ShowNextPicture();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.ChequeGridControl = new GridControl();
            this.ChequeGridView = new GridView();
            this.col_ProductName = new GridColumn();
            this.col_Price = new GridColumn();
            this.col_Quantity = new GridColumn();
            this.col_Unit = new GridColumn();
            this.col_Summ = new GridColumn();
            this.panel_Total = new PanelControl();
            this.label_TotalCaption = new LabelControl();
            this.label_Total = new LabelControl();
            this.picture_Advert = new PictureEdit();
            this.timer_Pictures = new Timer(this.components);
            this.SuspendLayout();
            // 
            // ChequeGridControl
            // 
            this.ChequeGridControl.Dock = DockStyle.Fill;
            this.ChequeGridControl.MainView = this.ChequeGridView;
            this.ChequeGridControl.Name = "ChequeGridControl";
            this.ChequeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ChequeGridView});
            // 
            // ChequeGridView
            // 
            this.ChequeGridView.Appearance.Row.Font = new Font("Tahoma", 16F);
            this.ChequeGridView.Appearance.Row.Options.UseFont = true;
            this.ChequeGridView.Appearance.HeaderPanel.Font = new Font("Tahoma", 12F);
            this.ChequeGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.ChequeGridView.Columns.AddRange(new GridColumn[] {
            this.col_ProductName,
            this.col_Price,
            this.col_Quantity,
            this.col_Unit,
            this.col_Summ});
            this.ChequeGridView.GridControl = this.ChequeGridControl;
            this.ChequeGridView.Name = "ChequeGridView";
            this.ChequeGridView.OptionsBehavior.Editable = false;
            this.ChequeGridView.OptionsView.ShowGroupPanel = false;
            this.ChequeGridView.OptionsView.ShowIndicator = false;
            // 
            // col_ProductName
            // 
            this.col_ProductName.Caption = "Товар";
            this.col_ProductName.FieldName = "ProductName";
            this.col_ProductName.Name = "col_ProductName";
            this.col_ProductName.Visible = true;
            this.col_ProductName.VisibleIndex = 0;
            this.col_ProductName.Width = 400;
            // 
            // col_Price
            // 
            this.col_Price.Caption = "Цена";
            this.col_Price.DisplayFormat.FormatString = "#,0.####";
            this.col_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Price.FieldName = "SellPriceDisplay";
            this.col_Price.Name = "col_Price";
            this.col_Price.Visible = true;
            this.col_Price.VisibleIndex = 1;
            this.col_Price.Width = 150;
            // 
            // col_Quantity
            // 
            this.col_Quantity.Caption = "Количество";
            this.col_Quantity.DisplayFormat.FormatString = "0.###";
            this.col_Quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Quantity.FieldName = "QuantityForDisplay";
            this.col_Quantity.Name = "col_Quantity";
            this.col_Quantity.Visible = true;
            this.col_Quantity.VisibleIndex = 2;
            this.col_Quantity.Width = 130;
            // 
            // col_Unit
            // 
            this.col_Unit.Caption = "Ед.";
            this.col_Unit.FieldName = "ProductUnit";
            this.col_Unit.Name = "col_Unit";
            this.col_Unit.Visible = true;
            this.col_Unit.VisibleIndex = 3;
            this.col_Unit.Width = 80;
            // 
            // col_Summ
            // 
            this.col_Summ.Caption = "Сумма";
            this.col_Summ.DisplayFormat.FormatString = "#,0.##";
            this.col_Summ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Summ.FieldName = "Summ";
            this.col_Summ.Name = "col_Summ";
            this.col_Summ.Visible = true;
            this.col_Summ.VisibleIndex = 4;
            this.col_Summ.Width = 160;
            // 
            // panel_Total
            // 
            this.panel_Total.Controls.Add(this.label_Total);
            this.panel_Total.Controls.Add(this.label_TotalCaption);
            this.panel_Total.Dock = DockStyle.Bottom;
            this.panel_Total.Name = "panel_Total";
            this.panel_Total.Size = new Size(1024, 90);
            // 
            // label_TotalCaption
            // 
            this.label_TotalCaption.Appearance.Font = new Font("Tahoma", 28F, FontStyle.Bold);
            this.label_TotalCaption.Location = new Point(20, 20);
            this.label_TotalCaption.Name = "label_TotalCaption";
            this.label_TotalCaption.Text = "Итого:";
            // 
            // label_Total
            // 
            this.label_Total.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_Total.Appearance.Font = new Font("Tahoma", 36F, FontStyle.Bold);
            this.label_Total.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_Total.AutoSizeMode = LabelAutoSizeMode.None;
            this.label_Total.Location = new Point(404, 12);
            this.label_Total.Name = "label_Total";
            this.label_Total.Size = new Size(600, 66);
            // 
            // picture_Advert
            // 
            this.picture_Advert.Dock = DockStyle.Left;
            this.picture_Advert.Name = "picture_Advert";
            this.picture_Advert.Properties.ReadOnly = true;
            this.picture_Advert.Properties.ShowMenu = false;
            this.picture_Advert.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picture_Advert.Size = new Size(400, 678);
            // 
            // timer_Pictures
            // 
            this.timer_Pictures.Interval = 5000;
            this.timer_Pictures.Tick += new EventHandler(this.timer_Pictures_Tick);
            // 
            // SecondDisplay
            // 
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.ChequeGridControl);
            this.Controls.Add(this.picture_Advert);
            this.Controls.Add(this.panel_Total);
            this.Name = "SecondDisplay";
            this.ShowInTaskbar = false;
            this.Text = "Экран покупателя";
            this.ResumeLayout(false);
        }
    }
}
