using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Document.ReportForms;
using TelneVik.Framework;
using Session = TelneVik.Framework.Session;

namespace TelneVik.BackOffice.Barcodes
{
    /// <summary>
    /// The barcodes of the batches in stock (Штрих-коды). The rows selected print as barcode
    /// labels or price tags through the print forms, one label and one tag per row to start with.
    /// </summary>
    public class BarcodesForm : XtraForm
    {
        /// <summary>
        /// The label lines of the rows shown, by batch line ID (ProductBarcode.DocBatchId).
        /// </summary>
        private List<DocBatch> _labels = new List<DocBatch>();

        public BarcodesForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
        }

        private void BarcodesForm_Load(object sender, EventArgs e)
        {
            try
            {
                using (dboDataContext db = Document.Program.GetDboDataContext())
                {
                    // Prices and rests per pack, as the print forms show a document's lines.
                    var batches = db.Batches.Where(w => w.IsActive && w.CurrentQuantity > 0)
                        .OrderBy(o => o.Product.Name)
                        .Select(s => new
                        {
                            s.DocumentBatchID, s.Barcode, s.Product.Barcodes, s.ProductID, s.Product.Code, s.Product.Name, s.Product.PLU,
                            s.Product.PieceQuantity, s.CurrentQuantity, s.SellPrice, s.WholeSellPrice, s.ExpireDate,
                            UnitName = s.Unit.Name, s.DocumentBatch.Modification
                        }).ToList();
                    grid.DataSource = batches.Select(s => new ProductBarcode
                    {
                        Barcode = s.Barcode,
                        Barcodes = s.Barcodes,
                        DocBatchId = s.DocumentBatchID,
                        ProductId = s.ProductID,
                        ProductCode = s.Code,
                        ProductName = s.Name,
                        Rest = (decimal)s.CurrentQuantity / s.PieceQuantity
                    }).ToList();
                    _labels = batches.Select(s => new DocBatch
                    {
                        ID = s.DocumentBatchID,
                        IsActive = true,
                        ProductID = s.Code,
                        ProductCode = s.Code,
                        ProductName = s.Name,
                        Modification = s.Modification,
                        PLU = s.PLU,
                        UnitName = s.UnitName,
                        ExpireDate = s.ExpireDate,
                        Quantity = (decimal)s.CurrentQuantity / s.PieceQuantity,
                        Quantity2 = 1,
                        BatchQuantity = 1,
                        SellPrice = s.SellPrice * s.PieceQuantity,
                        WholeSellPrice = s.WholeSellPrice * s.PieceQuantity,
                        Barcode = s.Barcode
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// The label lines of the selected rows.
        /// </summary>
        public List<DocBatch> GetSelectedLabels()
        {
            return view.GetSelectedRows().Select(view.GetRow).OfType<ProductBarcode>()
                .Select(row => _labels.First(f => f.ID == row.DocBatchId)).ToList();
        }

        private void button_PrintBarcodes_Click(object sender, EventArgs e)
        {
            new BarCodePrintForm(GetSelectedLabels()).ShowDialog();
        }

        private void button_PrintPriceTags_Click(object sender, EventArgs e)
        {
            new PriceTagPrintForm(GetSelectedLabels()).ShowDialog();
        }

        private void InitializeComponent()
        {
            grid = new GridControl();
            view = new GridView();
            button_PrintBarcodes = new SimpleButton();
            button_PrintPriceTags = new SimpleButton();
            button_Close = new SimpleButton();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)view).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.Location = new Point(0, 0);
            grid.MainView = view;
            grid.Name = "grid";
            grid.Size = new Size(900, 510);
            grid.TabIndex = 0;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            // 
            // view
            // 
            view.GridControl = grid;
            view.Name = "view";
            view.OptionsBehavior.Editable = false;
            view.OptionsSelection.MultiSelect = true;
            view.OptionsView.ShowAutoFilterRow = true;
            view.OptionsView.ShowGroupPanel = false;
            // 
            // buttons
            // 
            button_PrintBarcodes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_PrintBarcodes.Location = new Point(468, 520);
            button_PrintBarcodes.Name = "button_PrintBarcodes";
            button_PrintBarcodes.Size = new Size(140, 30);
            button_PrintBarcodes.TabIndex = 1;
            button_PrintBarcodes.Text = "Печать штрих-кодов";
            button_PrintBarcodes.Click += new EventHandler(button_PrintBarcodes_Click);
            button_PrintPriceTags.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_PrintPriceTags.Location = new Point(614, 520);
            button_PrintPriceTags.Name = "button_PrintPriceTags";
            button_PrintPriceTags.Size = new Size(140, 30);
            button_PrintPriceTags.TabIndex = 2;
            button_PrintPriceTags.Text = "Печать ценников";
            button_PrintPriceTags.Click += new EventHandler(button_PrintPriceTags_Click);
            button_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_Close.DialogResult = DialogResult.Cancel;
            button_Close.Location = new Point(760, 520);
            button_Close.Name = "button_Close";
            button_Close.Size = new Size(130, 30);
            button_Close.TabIndex = 3;
            button_Close.Text = "Закрыть";
            // 
            // BarcodesForm
            // 
            CancelButton = button_Close;
            ClientSize = new Size(900, 560);
            Controls.AddRange(new Control[] { grid, button_PrintBarcodes, button_PrintPriceTags, button_Close });
            Name = "BarcodesForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Штрих-коды";
            Load += new EventHandler(BarcodesForm_Load);
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)view).EndInit();
            ResumeLayout(false);
        }

        private GridControl grid;
        private GridView view;
        private SimpleButton button_PrintBarcodes;
        private SimpleButton button_PrintPriceTags;
        private SimpleButton button_Close;
    }
}
