/*
 * Shows a grid of batches and lets the cashier pick one. With only a filter, Load queries active
 * batches with stock on hand, narrowed by barcode, product and unit price. With a list of batches,
 * Load shows exactly those DocumentBatchIDs and ignores the filter's conditions. Rows are
 * converted from pieces to whole units and sorted by product name, then DocumentBatchID. The OK
 * button, a double-click and Enter all go through btnOk_Click, which stores the focused row's
 * DocumentBatchID and closes with Yes. Rows are coloured by expiry date through ShelfLifeHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Keys = System.Windows.Forms.Keys;
using Batch = TelneVik.Data.Models.Batch;

namespace TelneVik.Tradepoint.Queries.ProductSearch
{
    /// <summary>
    /// Lets the cashier choose one batch when a barcode, product or price fits several. Rows show
    /// the stock and price of a whole unit (PieceValue pieces), as the stock list does. Choosing
    /// closes with Yes, anything else with No.
    /// </summary>
    public class ActiveBatchsSelectorForm : XtraForm
    {
        /// <summary>
        /// What the batches are looked up by; unset members are not used.
        /// </summary>
        public class Filter
        {
            public string Barcode { get; set; }

            public int? ProductId { get; set; }

            /// <summary>
            /// The price of a whole unit.
            /// </summary>
            public decimal? Price { get; set; }
        }

        private readonly Filter _filter;
        private readonly List<int> _documentBatchIds;

        private IContainer components;
        private GridControl gridControl_Batchs;
        private GridView view_Batchs;
        private GridColumn col_ProductCode;
        private GridColumn col_ProductName;
        private GridColumn col_Modification;
        private GridColumn col_CurrentQuantity;
        private GridColumn col_UnitName;
        private GridColumn col_SellPrice;
        private GridColumn col_ExpireDate;
        private GridColumn col_SupplierName;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public ActiveBatchsSelectorForm(Filter filter)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            // A null filter becomes an empty one so Load can read its members without null checks.
            _filter = filter ?? new Filter();
            SettingManager.SetGridViewSettings(view_Batchs);
        }

        /// <summary>
        /// Offers exactly the given batches (found by the caller), in the filter's caption.
        /// </summary>
        public ActiveBatchsSelectorForm(Filter filter, List<Data.Batch> batches) : this(filter)
        {
            // A null list leaves _documentBatchIds null, so Load uses the filter query as with the
            // first constructor; an empty list yields an empty grid.
            _documentBatchIds = batches?.Select(s => s.DocumentBatchID).ToList();
        }

        /// <summary>
        /// The DocumentBatchID of the chosen batch; -1 while none is chosen.
        /// </summary>
        public int SelectedBatchDocumentBatchID { get; private set; } = -1;

        private void ActiveBatchsSelectorForm_Load(object sender, EventArgs e)
        {
            // The barcode wins over the price in the caption; ProductId is never shown there.
            if (!string.IsNullOrWhiteSpace(_filter.Barcode))
                Text += " по штрих коду " + _filter.Barcode;
            else if (_filter.Price.HasValue)
                Text += string.Format(" по цене {0:#,0.##}", _filter.Price);

            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    var qb = db.Batches.AsQueryable();
                    if (_documentBatchIds != null)
                    {
                        // Here inactive or empty batches are listed too, and the filter's barcode,
                        // product and price are not applied.
                        qb = qb.Where(w => _documentBatchIds.Contains(w.DocumentBatchID));
                    }
                    else
                    {
                        // Without a given list only batches with goods on hand are offered.
                        qb = qb.Where(w => w.IsActive && w.CurrentQuantity > 0);
                        if (!string.IsNullOrWhiteSpace(_filter.Barcode))
                            qb = qb.Where(w => w.Barcode == _filter.Barcode || w.Product.Barcodes.Contains(_filter.Barcode));
                        if (_filter.ProductId.HasValue)
                            qb = qb.Where(w => w.ProductID == _filter.ProductId.Value);
                        if (_filter.Price.HasValue)
                            qb = qb.Where(w => (w.SellPrice ?? w.DocumentBatch.SellPrice) * w.Product.PieceQuantity == _filter.Price.Value);
                    }

                    // SellPrice uses the same fallback as the price filter, so the shown price
                    // agrees with what was matched.
                    var batchs = qb.Select(batch => new Batch
                    {
                        BatchID = batch.ID,
                        DocumentBatchID = batch.DocumentBatchID,
                        ProductID = batch.ProductID,
                        ProductCode = batch.Product.Code,
                        ProductName = batch.Product.Name,
                        Modification = batch.DocumentBatch.Modification,
                        UnitName = batch.Product.SingleUnit.Name,
                        PieceValue = batch.Product.PieceQuantity,
                        SupplierName = batch.DocumentBatch.Supplier.Name,
                        Barcode = batch.Barcode,
                        CurrentQuantity = batch.CurrentQuantity,
                        SellPrice = batch.SellPrice ?? batch.DocumentBatch.SellPrice,
                        ExpireDate = batch.ExpireDate,
                        ActivationDate = batch.ActivationDate,
                        IsActive = batch.IsActive,
                    }).ToList();

                    // Pieces become units, e.g. 2500 g of a product sold by the kilogram show as 2.5.
                    foreach (var item in batchs.Where(w => w.PieceValue > 1))
                    {
                        item.CurrentQuantity = Math.Round(item.CurrentQuantity.Value / item.PieceValue, 2);
                        // Price is scaled the other way from quantity, e.g. 0.12 per piece with
                        // PieceValue 1000 shows as 120; rows with PieceValue 1 or less keep piece
                        // values.
                        item.SellPrice = Math.Round(item.SellPrice.Value * item.PieceValue, 2);
                    }

                    // Sorting happens in memory after the conversion, so it doesn't depend on the
                    // database order.
                    gridControl_Batchs.DataSource = batchs.OrderBy(o => o.ProductName).ThenBy(o => o.DocumentBatchID).ToList();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no focused row, e.g. an empty grid, nothing is chosen and the dialog stays
            // open.
            var batch = view_Batchs.GetFocusedRow() as Batch;
            if (batch == null)
                return;

            SelectedBatchDocumentBatchID = batch.DocumentBatchID;
            // Callers test for Yes; the Cancel button and closing the window give No.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void gridControl_Batchs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks Enter as handled so the grid does not also process it.
                e.Handled = true;
                btnOk_Click(sender, e);
            }
        }

        private void view_Batchs_RowStyle(object sender, RowStyleEventArgs e)
        {
            var batch = view_Batchs.GetRow(e.RowHandle) as Batch;
            // Rows without an expiry date keep the grid's default style.
            if (batch == null || !batch.ExpireDate.HasValue)
                return;

            var appearance = ShelfLifeHelper.GetAppearance(batch.ExpireDate.Value);
            // A null appearance from ShelfLifeHelper leaves the row's default colours.
            if (appearance != null)
            {
                e.Appearance.BackColor = appearance.BackColor;
                e.Appearance.ForeColor = appearance.ForeColor;
            }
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
            this.gridControl_Batchs = new GridControl();
            this.view_Batchs = new GridView();
            this.col_ProductCode = new GridColumn();
            this.col_ProductName = new GridColumn();
            this.col_Modification = new GridColumn();
            this.col_CurrentQuantity = new GridColumn();
            this.col_UnitName = new GridColumn();
            this.col_SellPrice = new GridColumn();
            this.col_ExpireDate = new GridColumn();
            this.col_SupplierName = new GridColumn();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.gridControl_Batchs)).BeginInit();
            ((ISupportInitialize)(this.view_Batchs)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_Batchs
            // 
            this.gridControl_Batchs.Location = new Point(12, 12);
            this.gridControl_Batchs.MainView = this.view_Batchs;
            this.gridControl_Batchs.Name = "gridControl_Batchs";
            this.gridControl_Batchs.Size = new Size(860, 380);
            this.gridControl_Batchs.TabIndex = 0;
            this.gridControl_Batchs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view_Batchs});
            this.gridControl_Batchs.KeyDown += new KeyEventHandler(this.gridControl_Batchs_KeyDown);
            // 
            // view_Batchs
            // 
            this.view_Batchs.Columns.AddRange(new GridColumn[] {
            this.col_ProductCode,
            this.col_ProductName,
            this.col_Modification,
            this.col_CurrentQuantity,
            this.col_UnitName,
            this.col_SellPrice,
            this.col_ExpireDate,
            this.col_SupplierName});
            this.view_Batchs.GridControl = this.gridControl_Batchs;
            this.view_Batchs.Name = "view_Batchs";
            this.view_Batchs.OptionsBehavior.Editable = false;
            this.view_Batchs.OptionsView.ShowGroupPanel = false;
            this.view_Batchs.RowStyle += new RowStyleEventHandler(this.view_Batchs_RowStyle);
            this.view_Batchs.DoubleClick += new EventHandler(this.btnOk_Click);
            // 
            // col_ProductCode
            // 
            this.col_ProductCode.Caption = "Код";
            this.col_ProductCode.FieldName = "ProductCode";
            this.col_ProductCode.Name = "col_ProductCode";
            this.col_ProductCode.Visible = true;
            this.col_ProductCode.VisibleIndex = 0;
            // 
            // col_ProductName
            // 
            this.col_ProductName.Caption = "Товар";
            this.col_ProductName.FieldName = "ProductName";
            this.col_ProductName.Name = "col_ProductName";
            this.col_ProductName.Visible = true;
            this.col_ProductName.VisibleIndex = 1;
            // 
            // col_Modification
            // 
            this.col_Modification.Caption = "Модификация";
            this.col_Modification.FieldName = "Modification";
            this.col_Modification.Name = "col_Modification";
            this.col_Modification.Visible = true;
            this.col_Modification.VisibleIndex = 2;
            // 
            // col_CurrentQuantity
            // 
            this.col_CurrentQuantity.Caption = "Остаток";
            this.col_CurrentQuantity.DisplayFormat.FormatString = "#,0.##";
            this.col_CurrentQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CurrentQuantity.FieldName = "CurrentQuantity";
            this.col_CurrentQuantity.Name = "col_CurrentQuantity";
            this.col_CurrentQuantity.Visible = true;
            this.col_CurrentQuantity.VisibleIndex = 3;
            // 
            // col_UnitName
            // 
            this.col_UnitName.Caption = "Ед. изм.";
            this.col_UnitName.FieldName = "UnitName";
            this.col_UnitName.Name = "col_UnitName";
            this.col_UnitName.Visible = true;
            this.col_UnitName.VisibleIndex = 4;
            // 
            // col_SellPrice
            // 
            this.col_SellPrice.Caption = "Цена";
            this.col_SellPrice.DisplayFormat.FormatString = "#,0.##";
            this.col_SellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_SellPrice.FieldName = "SellPrice";
            this.col_SellPrice.Name = "col_SellPrice";
            this.col_SellPrice.Visible = true;
            this.col_SellPrice.VisibleIndex = 5;
            // 
            // col_ExpireDate
            // 
            this.col_ExpireDate.Caption = "Срок годности";
            this.col_ExpireDate.FieldName = "ExpireDate";
            this.col_ExpireDate.Name = "col_ExpireDate";
            this.col_ExpireDate.Visible = true;
            this.col_ExpireDate.VisibleIndex = 6;
            // 
            // col_SupplierName
            // 
            this.col_SupplierName.Caption = "Поставщик";
            this.col_SupplierName.FieldName = "SupplierName";
            this.col_SupplierName.Name = "col_SupplierName";
            this.col_SupplierName.Visible = true;
            this.col_SupplierName.VisibleIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(648, 404);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Выбрать";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.No;
            this.btnCancel.Location = new Point(763, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // ActiveBatchsSelectorForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(884, 448);
            this.Controls.Add(this.gridControl_Batchs);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "ActiveBatchsSelectorForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Выбор партии";
            this.Load += new EventHandler(this.ActiveBatchsSelectorForm_Load);
            ((ISupportInitialize)(this.gridControl_Batchs)).EndInit();
            ((ISupportInitialize)(this.view_Batchs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
