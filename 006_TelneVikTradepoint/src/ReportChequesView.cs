/*
 * Lists cheques and the lines of the focused one, and lets the cashier reprint or return it.
 * LoadCheques runs on the form's Load event and on "Показать". It fills the upper grid from
 * ChequeQueries.Load, then calls LoadBaskets, which fills the lower grid from BasketQueries.Load
 * for the focused cheque. A cheque id set through OpenCheque before the form is shown narrows only
 * the next load. Printing and returning both work on the focused cheque: load errors and return
 * errors are logged, while print errors are shown to the user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Report;
using TelneVik.Tradepoint.FilterForms;
using TelneVik.Tradepoint.Helpers;
using TelneVik.Tradepoint.Queries;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// The paid cheques of a period (or the one whose barcode was scanned) with the lines of the
    /// chosen one: "Печать" prints it again, "Возврат" opens the return of its lines.
    /// </summary>
    public class ReportChequesView : XtraForm
    {
        /// <summary>
        /// Kept only to be handed to the return form.
        /// </summary>
        private readonly CashierForm _cashierForm;
        /// <summary>
        /// One-shot filter: set by OpenCheque, then sent with the date bounds on the next load.
        /// </summary>
        private int? _chequeId;

        private LabelControl label_Period;
        private DateEdit date_From;
        private DateEdit date_Till;
        private SimpleButton btnShow;
        private GridControl gridControl_Cheques;
        private GridView view_Cheques;
        private GridControl gridControl_Baskets;
        private GridView view_Baskets;
        private SimpleButton btnPrint;
        private SimpleButton btnReturn;
        private SimpleButton btnClose;

        public ReportChequesView(CashierForm cashierForm)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            _cashierForm = cashierForm;
            SettingManager.SetGridViewSettings(view_Cheques);
            SettingManager.SetGridViewSettings(view_Baskets);
            // The return button appears if either of the two return settings is on.
            btnReturn.Visible = SettingManager.CashierReturnGoodsVisible || SettingManager.CashierReturnGoodsDocumentVisible;
            date_From.DateTime = DateTime.Today;
            date_Till.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Shows only the cheque with this number (its barcode was scanned).
        /// </summary>
        public void OpenCheque(int chequeId)
        {
            // Takes effect at the next LoadCheques, which is the Load event if this is called
            // before the form is shown.
            _chequeId = chequeId;
        }

        /// <summary>
        /// Null when no row is focused or the row is not a Cheque.
        /// </summary>
        private Cheque SelectedCheque => view_Cheques.GetFocusedRow() as Cheque;

        private void LoadCheques(object sender, EventArgs e)
        {
            // Example: with both dates on day D, DateFrom is one tick before D begins and DateTo
            // is D's last tick, so a cheque at exactly D 00:00 still passes the exclusive lower
            // bound.
            try
            {
                // The period takes whole days; the query's lower bound is exclusive.
                gridControl_Cheques.DataSource = ChequeQueries.Load(new ChequeQueries.Params
                {
                    ChequeId = _chequeId,
                    DateFrom = date_From.DateTime.Date.AddTicks(-1),
                    DateTo = date_Till.DateTime.Date.AddDays(1).AddTicks(-1)
                });
                // Cleared only after a successful load, so later "Показать" clicks use just the
                // period; if the query throws, the id stays set.
                _chequeId = null;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            // Runs even when the load failed, so the lines grid follows whatever row is focused
            // afterwards.
            LoadBaskets(null, null);
        }

        private void LoadBaskets(object sender, EventArgs e)
        {
            try
            {
                // A null data source empties the lines grid when no cheque is focused.
                gridControl_Baskets.DataSource = SelectedCheque == null ? null : BasketQueries.Load(SelectedCheque.ChequeID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var cheque = SelectedCheque;
            if (cheque == null)
                return;

            try
            {
                // The lines are reloaded from the database rather than taken from the lower grid;
                // the session's user name stands in when the cheque has none.
                var source = new ChegueSource(cheque.ChequeID, cheque.Date, cheque.UserName ?? Session.UserName, BasketQueries.Load(cheque.ChequeID), cheque.Discount)
                {
                    Cash = cheque.Cash,
                    ATM = cheque.ATM,
                    AnotherPayment = cheque.AnotherPayment,
                    Debt = cheque.Debt
                };
                ReportHelper.ShowChegueReport(source, SettingManager.ChequePrinterName, "", false);
            }
            catch (Exception ex)
            {
                // Shown rather than logged, so the cashier knows the reprint did not happen.
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            var cheque = SelectedCheque;
            if (cheque == null)
                return;

            try
            {
                var form = new ReturnGoodsDocumentForm(_cashierForm, cheque.ChequeID, SoldDocumentBatchsSelectForm.GetSoldBatchs(cheque.ChequeID));
                // Only a Yes result reloads the lines of the cheque; the cheque list itself is not
                // reloaded.
                if (form.ShowDialog(this) == DialogResult.Yes)
                    LoadBaskets(null, null);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Both the Load event and btnShow go to LoadCheques, and focus changes in the cheque grid
        /// go to LoadBaskets; btnClose is the CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Period = new LabelControl();
            this.date_From = new DateEdit();
            this.date_Till = new DateEdit();
            this.btnShow = new SimpleButton();
            this.gridControl_Cheques = new GridControl();
            this.view_Cheques = new GridView();
            this.gridControl_Baskets = new GridControl();
            this.view_Baskets = new GridView();
            this.btnPrint = new SimpleButton();
            this.btnReturn = new SimpleButton();
            this.btnClose = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Baskets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Baskets)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Period
            // 
            this.label_Period.Location = new Point(12, 15);
            this.label_Period.Name = "label_Period";
            this.label_Period.Text = "Период:";
            // 
            // date_From
            // 
            this.date_From.Location = new Point(80, 12);
            this.date_From.Name = "date_From";
            this.date_From.Size = new Size(120, 22);
            this.date_From.TabIndex = 0;
            // 
            // date_Till
            // 
            this.date_Till.Location = new Point(210, 12);
            this.date_Till.Name = "date_Till";
            this.date_Till.Size = new Size(120, 22);
            this.date_Till.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new Point(340, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(100, 26);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Показать";
            this.btnShow.Click += new EventHandler(this.LoadCheques);
            // 
            // gridControl_Cheques
            // 
            this.gridControl_Cheques.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Cheques.Location = new Point(12, 44);
            this.gridControl_Cheques.MainView = this.view_Cheques;
            this.gridControl_Cheques.Name = "gridControl_Cheques";
            this.gridControl_Cheques.Size = new Size(960, 250);
            this.gridControl_Cheques.TabIndex = 3;
            this.gridControl_Cheques.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Cheques });
            // 
            // view_Cheques
            // 
            this.view_Cheques.GridControl = this.gridControl_Cheques;
            this.view_Cheques.Columns.AddVisible("ChequeID", "№ чека");
            this.view_Cheques.Columns.AddVisible("Date", "Дата").Formatted("dd.MM.yyyy HH:mm");
            this.view_Cheques.Columns.AddVisible("UserName", "Кассир");
            this.view_Cheques.Columns.AddVisible("Customer", "Клиент");
            this.view_Cheques.Columns.AddVisible("Cash", "Наличные").Formatted();
            this.view_Cheques.Columns.AddVisible("ATM", "Терминал").Formatted();
            this.view_Cheques.Columns.AddVisible("AnotherPayment", "Другое").Formatted();
            this.view_Cheques.Columns.AddVisible("Debt", "Долг").Formatted();
            this.view_Cheques.Columns.AddVisible("Discount", "Скидка").Formatted();
            this.view_Cheques.Columns.AddVisible("Notes", "Комментарий");
            this.view_Cheques.Name = "view_Cheques";
            this.view_Cheques.OptionsBehavior.Editable = false;
            this.view_Cheques.OptionsView.ShowGroupPanel = false;
            this.view_Cheques.FocusedRowChanged += (s, e) => LoadBaskets(s, e);
            // 
            // gridControl_Baskets
            // 
            this.gridControl_Baskets.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Baskets.Location = new Point(12, 302);
            this.gridControl_Baskets.MainView = this.view_Baskets;
            this.gridControl_Baskets.Name = "gridControl_Baskets";
            this.gridControl_Baskets.Size = new Size(960, 200);
            this.gridControl_Baskets.TabIndex = 4;
            this.gridControl_Baskets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Baskets });
            // 
            // view_Baskets
            // 
            this.view_Baskets.GridControl = this.gridControl_Baskets;
            this.view_Baskets.Columns.AddVisible("ProductCode", "Код");
            this.view_Baskets.Columns.AddVisible("ProductName", "Товар");
            this.view_Baskets.Columns.AddVisible("Modification", "Модификация");
            this.view_Baskets.Columns.AddVisible("QuantityForDisplay", "Количество").Formatted("#,0.###");
            this.view_Baskets.Columns.AddVisible("Unit", "Ед. изм.");
            this.view_Baskets.Columns.AddVisible("SellPriceDisplay", "Цена").Formatted();
            this.view_Baskets.Columns.AddVisible("Summ", "Сумма").Formatted();
            this.view_Baskets.Name = "view_Baskets";
            this.view_Baskets.OptionsBehavior.Editable = false;
            this.view_Baskets.OptionsView.ShowGroupPanel = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnPrint.Location = new Point(633, 514);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(109, 32);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Печать";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnReturn.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnReturn.Location = new Point(748, 514);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(109, 32);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.Text = "Возврат";
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(863, 514);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(109, 32);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Закрыть";
            // 
            // ReportChequesView
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(984, 558);
            this.Controls.Add(this.label_Period);
            this.Controls.Add(this.date_From);
            this.Controls.Add(this.date_Till);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.gridControl_Cheques);
            this.Controls.Add(this.gridControl_Baskets);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "ReportChequesView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Чеки";
            this.Load += new EventHandler(this.LoadCheques);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Baskets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Baskets)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
