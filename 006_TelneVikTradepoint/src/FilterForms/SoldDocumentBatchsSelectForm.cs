/*
 * Loads the returnable sold lines once, when the form loads, through GetSoldBatchs(null), and
 * binds them to a read-only grid. The button or a double-click on a row takes the focused row as
 * SelectedDocBatch and closes the form with Yes. Cancel and Esc close it with Cancel, and
 * SelectedDocBatch stays null. GetSoldBatchs is public and static, so other code can call it with
 * a cheque number to get only that cheque's lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Tradepoint.Helpers;

namespace TelneVik.Tradepoint.FilterForms
{
    /// <summary>
    /// Picks a sold line to return: the lines of paid cheques with something left to return,
    /// newest first. Yes hands the line over in SelectedDocBatch.
    /// </summary>
    public class SoldDocumentBatchsSelectForm : XtraForm
    {
        private GridControl gridControl_Batchs;
        private GridView view_Batchs;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public SoldDocumentBatchsSelectForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            SettingManager.SetGridViewSettings(view_Batchs);
        }

        /// <summary>
        /// Set by btnOk_Click from the focused row; null until a row is chosen.
        /// </summary>
        public DocBatch SelectedDocBatch { get; private set; }

        /// <summary>
        /// The sold lines (of one cheque, or of all) as lines of a return: ID is the stock batch
        /// (DocumentBatch) the line was sold from, Quantity2 what is left to return (sold less
        /// returned, in pieces), Quantity starts at all of it; SellPrice is the piece price paid.
        /// </summary>
        public static List<DocBatch> GetSoldBatchs(int? chequeId)
        {
            // Only lines of paid cheques with something left to return are kept. For example, 5
            // sold with 2 returned gives 3 in Quantity, Quantity2 and BatchQuantity, while 5 sold
            // with 5 returned drops out. Lines are ordered newest first by line ID, and a null
            // chequeId keeps the lines of every cheque. ToList runs the query while the context is
            // still open.
            using (var db = Program.GetDboDataContext())
                return db.ChequeBaskets
                    .Where(w => w.Cheque.IsPaid && w.Quantity > 0 && w.Quantity > w.ReturnQuantity && (chequeId == null || w.ChequeID == chequeId))
                    .OrderByDescending(o => o.ID)
                    .Select(s => new DocBatch
                    {
                        ID = s.DocumentBatchID,
                        ChequeBasketID = s.ID,
                        ParentID = s.ChequeID,
                        ProductID = s.DocumentBatch.ProductID,
                        ProductCode = s.DocumentBatch.Product.Code,
                        ProductName = s.DocumentBatch.Product.Name,
                        Modification = s.DocumentBatch.Modification,
                        UnitName = s.DocumentBatch.Product.SingleUnit.Name,
                        PieceUnitName = s.DocumentBatch.Product.PieceUnit.Name,
                        PieceValue = s.DocumentBatch.Product.PieceQuantity,
                        SupplierName = s.DocumentBatch.Supplier.Name,
                        FactoryName = s.DocumentBatch.Factory.Name,
                        CountryName = s.DocumentBatch.Country.Name,
                        Barcode = s.DocumentBatch.Barcode,
                        ExpireDate = s.DocumentBatch.ExpireDate,
                        SellPrice = s.SoldPrice,
                        Quantity = s.Quantity - s.ReturnQuantity,
                        Quantity2 = s.Quantity - s.ReturnQuantity,
                        BatchQuantity = s.Quantity - s.ReturnQuantity,
                        ActivationDate = s.Cheque.CreatedDate
                    }).ToList();
        }

        private void SoldDocumentBatchsSelectForm_Load(object sender, EventArgs e)
        {
            // A failed load is only logged, and the grid stays empty.
            try
            {
                gridControl_Batchs.DataSource = GetSoldBatchs(null);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both the button and a double-click on the grid come here; with no focused row the
            // form stays open.
            SelectedDocBatch = view_Batchs.GetFocusedRow() as DocBatch;
            if (SelectedDocBatch == null)
                return;

            // The form answers Yes, not OK, when a line is chosen.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void InitializeComponent()
        {
            this.gridControl_Batchs = new GridControl();
            this.view_Batchs = new GridView();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Batchs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Batchs)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_Batchs
            // 
            this.gridControl_Batchs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Batchs.Location = new Point(12, 12);
            this.gridControl_Batchs.MainView = this.view_Batchs;
            this.gridControl_Batchs.Name = "gridControl_Batchs";
            this.gridControl_Batchs.Size = new Size(760, 380);
            this.gridControl_Batchs.TabIndex = 0;
            this.gridControl_Batchs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Batchs });
            // 
            // view_Batchs
            // 
            this.view_Batchs.GridControl = this.gridControl_Batchs;
            this.view_Batchs.Columns.AddVisible("ParentID", "№ чека");
            this.view_Batchs.Columns.AddVisible("ActivationDate", "Дата").Formatted("dd.MM.yyyy HH:mm");
            this.view_Batchs.Columns.AddVisible("ProductCode", "Код");
            this.view_Batchs.Columns.AddVisible("ProductName", "Товар");
            this.view_Batchs.Columns.AddVisible("Modification", "Модификация");
            this.view_Batchs.Columns.AddVisible("Quantity2", "Продано");
            this.view_Batchs.Columns.AddVisible("PieceUnitName", "Ед. изм.");
            this.view_Batchs.Columns.AddVisible("SellPrice", "Цена").Formatted();
            this.view_Batchs.Name = "view_Batchs";
            this.view_Batchs.OptionsBehavior.Editable = false;
            this.view_Batchs.OptionsFind.AlwaysVisible = true;
            this.view_Batchs.OptionsView.ShowGroupPanel = false;
            this.view_Batchs.DoubleClick += new EventHandler(this.btnOk_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(548, 404);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Выбрать";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(663, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // SoldDocumentBatchsSelectForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(784, 448);
            this.Controls.Add(this.gridControl_Batchs);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "SoldDocumentBatchsSelectForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Проданные товары";
            this.Load += new EventHandler(this.SoldDocumentBatchsSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Batchs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Batchs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
