/*
 * Lists the paid cheque lines of a date range that still have quantity left to return, and hands
 * the one the cashier picks to subscribers of BatchSelectedForReturn. The form's Load and the
 * Показать button both run btnShow_Click, which binds GetSoldBaskets to the grid. btnReturn_Click
 * commits the cell being edited, raises the event with the focused row, and redraws the grid. The
 * list is not queried again after a return, so Продано stays as loaded until Показать is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Tradepoint.Helpers;

namespace TelneVik.Tradepoint
{
    public delegate void BatchSelectedForReturnEventHandler(BasketDisplay basket);

    /// <summary>
    /// The lines sold in a period, to return into the current cheque: the cashier types how much of
    /// a line comes back (a unit to start with) and "Вернуть" hands the line to
    /// BatchSelectedForReturn; the dialog stays open for more.
    /// </summary>
    public class BasketForReturn : XtraForm
    {
        private LabelControl label_Period;
        private DateEdit date_From;
        private DateEdit date_Till;
        private SimpleButton btnShow;
        private GridControl gridControl_Baskets;
        private GridView view_Baskets;
        private SimpleButton btnReturn;
        private SimpleButton btnClose;

        public event BatchSelectedForReturnEventHandler BatchSelectedForReturn;

        public BasketForReturn()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            SettingManager.SetGridViewSettings(view_Baskets);
            // The default range is the last seven days through today; Load uses it for the first
            // fill.
            date_From.DateTime = DateTime.Today.AddDays(-7);
            date_Till.DateTime = DateTime.Today;
        }

        /// <summary>
        /// The lines of the paid cheques of the days from..till with something left to return:
        /// OldQuantity is sold less returned, CurrentQuantity a unit of it (in pieces).
        /// </summary>
        public static List<BasketDisplay> GetSoldBaskets(DateTime from, DateTime till)
        {
            // An exclusive end at midnight after till's day takes in the whole of that day,
            // whatever time till carries.
            var end = till.Date.AddDays(1);
            // The first ToList runs the query while the context is open. CurrentQuantity is set
            // afterwards in memory, since a statement lambda cannot become an expression tree.
            // Examples: with 10 pieces per unit and 4 left, it is Min(10, 4) = 4; with PieceValue
            // 0, Max makes it 1 piece.
            using (var db = Program.GetDboDataContext())
                return db.ChequeBaskets
                    .Where(w => w.Cheque.IsPaid && w.Quantity > w.ReturnQuantity && w.Cheque.CreatedDate >= from.Date && w.Cheque.CreatedDate < end)
                    .OrderByDescending(o => o.ID)
                    .Select(s => new BasketDisplay
                    {
                        ID = s.ID,
                        ChequeNumber = s.ChequeID,
                        ChequeDate = s.Cheque.CreatedDate,
                        DocumentBatchID = s.DocumentBatchID,
                        ProductID = s.DocumentBatch.ProductID,
                        ProductCode = s.DocumentBatch.Product.Code,
                        ProductName = s.DocumentBatch.Product.Name,
                        Modification = s.DocumentBatch.Modification,
                        Unit = s.DocumentBatch.Product.SingleUnit.Name,
                        PieceUnitName = s.DocumentBatch.Product.PieceUnit.Name,
                        PieceValue = s.DocumentBatch.Product.PieceQuantity,
                        OldQuantity = s.Quantity - s.ReturnQuantity,
                        SellPrice = s.SellPrice ?? s.DocumentBatch.SellPrice,
                        SoldPrice = s.SoldPrice,
                        Label = s.Label
                    }).ToList()
                    .Select(s => { s.CurrentQuantity = Math.Min(Math.Max(s.PieceValue, 1), s.OldQuantity); return s; }).ToList();
        }

        /// <summary>
        /// Also wired to Load, so sender and args are not used.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                gridControl_Baskets.DataSource = GetSoldBaskets(date_From.DateTime, date_Till.DateTime);
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous rows.
                Logger.LogException(ex);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Commits a quantity still being typed in a Вернуть cell, so the row carries it.
            view_Baskets.PostEditor();
            var basket = view_Baskets.GetFocusedRow() as BasketDisplay;
            // Nothing is focused when the grid is empty.
            if (basket == null)
                return;

            // Handlers get the bound row object itself, with the cashier's quantities.
            BatchSelectedForReturn?.Invoke(basket);
            // Redraws from the bound objects, so a change a handler made to the row shows.
            view_Baskets.RefreshData();
        }

        /// <summary>
        /// Columns bind to BasketDisplay properties by these name strings. Only the two Вернуть
        /// columns are editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Period = new LabelControl();
            this.date_From = new DateEdit();
            this.date_Till = new DateEdit();
            this.btnShow = new SimpleButton();
            this.gridControl_Baskets = new GridControl();
            this.view_Baskets = new GridView();
            this.btnReturn = new SimpleButton();
            this.btnClose = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Baskets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Baskets)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Period
            // 
            this.label_Period.Location = new Point(12, 15);
            this.label_Period.Name = "label_Period";
            this.label_Period.Text = "Чеки за период:";
            // 
            // date_From
            // 
            this.date_From.Location = new Point(120, 12);
            this.date_From.Name = "date_From";
            this.date_From.Size = new Size(120, 22);
            this.date_From.TabIndex = 0;
            // 
            // date_Till
            // 
            this.date_Till.Location = new Point(250, 12);
            this.date_Till.Name = "date_Till";
            this.date_Till.Size = new Size(120, 22);
            this.date_Till.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new Point(380, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(100, 26);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Показать";
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // gridControl_Baskets
            // 
            this.gridControl_Baskets.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Baskets.Location = new Point(12, 44);
            this.gridControl_Baskets.MainView = this.view_Baskets;
            this.gridControl_Baskets.Name = "gridControl_Baskets";
            this.gridControl_Baskets.Size = new Size(860, 400);
            this.gridControl_Baskets.TabIndex = 3;
            this.gridControl_Baskets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Baskets });
            // 
            // view_Baskets
            // 
            this.view_Baskets.GridControl = this.gridControl_Baskets;
            this.view_Baskets.Columns.AddVisible("ChequeNumber", "№ чека").OptionsColumn.AllowEdit = false;
            this.view_Baskets.Columns.AddVisible("ChequeDate", "Дата").Formatted("dd.MM.yyyy HH:mm").OptionsColumn.AllowEdit = false;
            this.view_Baskets.Columns.AddVisible("ProductName", "Товар").OptionsColumn.AllowEdit = false;
            this.view_Baskets.Columns.AddVisible("Modification", "Модификация").OptionsColumn.AllowEdit = false;
            this.view_Baskets.Columns.AddVisible("OldQuantity", "Продано").OptionsColumn.AllowEdit = false;
            this.view_Baskets.Columns.AddVisible("PieceUnitName", "Ед. изм.").OptionsColumn.AllowEdit = false;
            this.view_Baskets.Columns.AddVisible("SellPriceDisplay", "Цена").Formatted().OptionsColumn.AllowEdit = false;
            this.view_Baskets.Columns.AddVisible("CurrentQuantityDisplay", "Вернуть");
            this.view_Baskets.Columns.AddVisible("Unit", "Ед. изм.").OptionsColumn.AllowEdit = false;
            this.view_Baskets.Columns.AddVisible("CurrenyPieceQuantityDisplay", "Вернуть (части)");
            this.view_Baskets.Name = "view_Baskets";
            this.view_Baskets.OptionsFind.AlwaysVisible = true;
            this.view_Baskets.OptionsView.ShowGroupPanel = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnReturn.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnReturn.Location = new Point(648, 456);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(109, 32);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "Вернуть";
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(763, 456);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(109, 32);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Закрыть";
            // 
            // BasketForReturn
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(884, 500);
            this.Controls.Add(this.label_Period);
            this.Controls.Add(this.date_From);
            this.Controls.Add(this.date_Till);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.gridControl_Baskets);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "BasketForReturn";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Возврат товара";
            this.Load += new EventHandler(this.btnShow_Click);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Baskets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Baskets)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
