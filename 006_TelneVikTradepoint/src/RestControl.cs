/*
 * Shows stock batches in a read-only grid inside a tool window opened at a given location and
 * size, and reports the chosen batch's DocumentBatchID through BatchSelectedEvent. The constructor
 * builds the controls and applies the shared grid settings, and the Load handler then fills the
 * grid from BatchesQueries.Load. Enter on the grid or a double click on the view both go through
 * SelectBatch, which raises the event and closes the form; Escape closes without raising it. If
 * loading fails, the error is logged and the grid stays empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Keys = System.Windows.Forms.Keys;
using TelneVik.Tradepoint.Queries;
using Batch = TelneVik.Data.Models.Batch;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// The stock list as a pop-up over the cashier's window, for a till that does not show it
    /// beside the cheque. Enter or a double click hands the batch to BatchSelectedEvent and closes;
    /// Esc closes.
    /// </summary>
    public class RestControl : XtraForm
    {
        private IContainer components;
        private GridControl gridControl_Rest;
        private GridView view_Rest;
        private GridColumn col_ProductCode;
        private GridColumn col_ProductName;
        private GridColumn col_Modification;
        private GridColumn col_CurrentQuantity;
        private GridColumn col_UnitName;
        private GridColumn col_SellPrice;
        private GridColumn col_ExpireDate;

        /// <summary>
        /// Raised at most once per showing, just before the form closes, with only the batch's
        /// DocumentBatchID rather than the row object.
        /// </summary>
        public event BatchSelectedEventHandler BatchSelectedEvent;

        public RestControl(Point location, Size size)
        {
            InitializeComponent();
            Location = location;
            Size = size;
            // Runs after InitializeComponent, so the view and its columns already exist when the
            // settings are applied.
            SettingManager.SetGridViewSettings(view_Rest);
        }

        private void RestControl_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag is true when either setting is on; for example, AllowNegativeSales on
                // and ShowZeroQuantityProducts off still passes true.
                gridControl_Rest.DataSource = BatchesQueries.Load(SettingManager.AllowNegativeSales || SettingManager.ShowZeroQuantityProducts);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void SelectBatch(object sender, EventArgs e)
        {
            // With no focused row, or a row that is not a Batch, the cast gives null; nothing is
            // raised and the form stays open.
            var batch = view_Rest.GetFocusedRow() as Batch;
            if (batch == null)
                return;

            BatchSelectedEvent?.Invoke(batch.DocumentBatchID);
            Close();
        }

        private void gridControl_Rest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marked handled so the grid does not also process the Enter key after the
                // selection closes the form.
                e.Handled = true;
                SelectBatch(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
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
            this.gridControl_Rest = new GridControl();
            this.view_Rest = new GridView();
            this.col_ProductCode = new GridColumn();
            this.col_ProductName = new GridColumn();
            this.col_Modification = new GridColumn();
            this.col_CurrentQuantity = new GridColumn();
            this.col_UnitName = new GridColumn();
            this.col_SellPrice = new GridColumn();
            this.col_ExpireDate = new GridColumn();
            ((ISupportInitialize)(this.gridControl_Rest)).BeginInit();
            ((ISupportInitialize)(this.view_Rest)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_Rest
            // 
            this.gridControl_Rest.Dock = DockStyle.Fill;
            this.gridControl_Rest.MainView = this.view_Rest;
            this.gridControl_Rest.Name = "gridControl_Rest";
            this.gridControl_Rest.TabIndex = 0;
            this.gridControl_Rest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view_Rest});
            this.gridControl_Rest.KeyDown += new KeyEventHandler(this.gridControl_Rest_KeyDown);
            // 
            // view_Rest
            // 
            this.view_Rest.Columns.AddRange(new GridColumn[] {
            this.col_ProductCode,
            this.col_ProductName,
            this.col_Modification,
            this.col_CurrentQuantity,
            this.col_UnitName,
            this.col_SellPrice,
            this.col_ExpireDate});
            this.view_Rest.GridControl = this.gridControl_Rest;
            this.view_Rest.Name = "view_Rest";
            this.view_Rest.OptionsBehavior.Editable = false;
            this.view_Rest.OptionsFind.AlwaysVisible = true;
            this.view_Rest.OptionsView.ShowGroupPanel = false;
            this.view_Rest.DoubleClick += new EventHandler(this.SelectBatch);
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
            // RestControl
            // 
            this.ClientSize = new Size(800, 400);
            this.Controls.Add(this.gridControl_Rest);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "RestControl";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Остатки";
            this.Load += new EventHandler(this.RestControl_Load);
            ((ISupportInitialize)(this.gridControl_Rest)).EndInit();
            ((ISupportInitialize)(this.view_Rest)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
