/*
 * Loads all plans newest first when the form opens and again after each payment. Pay opens the
 * payment dialog for the focused plan if it is open and has debt. After OK it calls Paid, which
 * reads the debt again, reports the amount paid and closes the plan when the debt reaches zero.
 * Paid is internal and static, so it can run after a payment made elsewhere, given the plan as it
 * was before.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data.Models;
using TelneVik.Data.Queries;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Notifications.InstallmentPlanNotifications;
using TelneVik.Report;
using TelneVik.Tradepoint.Helpers;

namespace TelneVik.Tradepoint.InstallmentPlans
{
    /// <summary>
    /// The instalment plans with what is left and what is due. "Оплатить" takes a payment of the
    /// plan's debt (the debt form of the cheque), tells the customer and closes the plan once
    /// nothing is left; "Договор" prints the contract again.
    /// </summary>
    public class InstallmentPlansHistory : XtraForm
    {
        private GridControl gridControl_Plans;
        private GridView view_Plans;
        private SimpleButton btnPay;
        private SimpleButton btnPrint;
        private SimpleButton btnClose;

        public InstallmentPlansHistory()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            SettingManager.SetGridViewSettings(view_Plans);
        }

        /// <summary>
        /// Null when no row is focused; it is read again at each use, so it follows the grid's
        /// focus.
        /// </summary>
        private InstallmentPlanHistory SelectedPlan => view_Plans.GetFocusedRow() as InstallmentPlanHistory;

        private void LoadPlans(object sender, EventArgs e)
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                    gridControl_Plans.DataSource = InstallmentPlanQueries.GetInstallmentPlans(db).OrderByDescending(o => o.ID).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            var plan = SelectedPlan;
            // Skips closed plans and plans with zero or negative debt; !(Debt > 0) also skips a
            // null Debt.
            if (plan == null || plan.IsClosed || !(plan.Debt > 0))
                return;

            // The Cheque is built only to carry the plan's cheque, customer and debt into the
            // payment dialog; it is not read from the database.
            var form = new PayOffDebtForm(new Cheque { ChequeID = plan.ChequeID, CustomerID = plan.Customer.ID, Customer = plan.Customer.Name, Debt = plan.Debt });
            if (form.ShowDialog(this) != DialogResult.OK)
                return;

            // A failure after the payment is only logged, and the grid is reloaded either way.
            try
            {
                Paid(plan);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            LoadPlans(null, null);
        }

        /// <summary>
        /// After a payment of the plan's cheque: the customer hears what was paid, and a plan with
        /// no debt left is closed.
        /// </summary>
        internal static void Paid(InstallmentPlanHistory before)
        {
            using (var db = Program.GetDboDataContext())
            {
                // Reads the debt again after the payment, with null taken as 0. For example, 3000
                // before and 1000 now reports 2000, and 0 now also closes the plan.
                var debt = InstallmentPlanQueries.GetInstallmentPlans(db).Where(w => w.ID == before.ID).Select(s => s.Debt).First() ?? 0;
                // Nothing is reported when the debt did not drop.
                if (before.Debt > debt)
                    NotifyOnPayment.Handle(before.ID, before.Debt.Value - debt);
                if (debt > 0)
                    return;

                db.InstallmentPlans.First(f => f.ID == before.ID).IsClosed = true;
                db.SubmitChanges();
            }
            // Sent after the context is disposed, and only when the plan has been closed.
            NotifyOnClose.Handle(before.ID);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (SelectedPlan != null)
                ReportHelper.ShowInstallmentReportSync(SelectedPlan);
        }

        private void InitializeComponent()
        {
            this.gridControl_Plans = new GridControl();
            this.view_Plans = new GridView();
            this.btnPay = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.btnClose = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Plans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Plans)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_Plans
            // 
            this.gridControl_Plans.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Plans.Location = new Point(12, 12);
            this.gridControl_Plans.MainView = this.view_Plans;
            this.gridControl_Plans.Name = "gridControl_Plans";
            this.gridControl_Plans.Size = new Size(960, 420);
            this.gridControl_Plans.TabIndex = 0;
            this.gridControl_Plans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Plans });
            // 
            // view_Plans
            // 
            this.view_Plans.GridControl = this.gridControl_Plans;
            this.view_Plans.Columns.AddVisible("ID", "№");
            this.view_Plans.Columns.AddVisible("ChequeID", "№ чека");
            this.view_Plans.Columns.AddVisible("ChequeTime", "Дата").Formatted("dd.MM.yyyy");
            this.view_Plans.Columns.AddVisible("Customer.Name", "Клиент");
            this.view_Plans.Columns.AddVisible("Customer.Phone", "Телефон");
            this.view_Plans.Columns.AddVisible("Amount", "Сумма").Formatted();
            this.view_Plans.Columns.AddVisible("InitialAmount", "Первый взнос").Formatted();
            this.view_Plans.Columns.AddVisible("Duration", "Срок (мес.)");
            this.view_Plans.Columns.AddVisible("IntervalPaymentAmount", "Ежемесячно").Formatted();
            this.view_Plans.Columns.AddVisible("Debt", "Остаток").Formatted();
            this.view_Plans.Columns.AddVisible("ToPay", "К оплате").Formatted();
            this.view_Plans.Columns.AddVisible("IsClosed", "Закрыта");
            this.view_Plans.Name = "view_Plans";
            this.view_Plans.OptionsBehavior.Editable = false;
            this.view_Plans.OptionsFind.AlwaysVisible = true;
            this.view_Plans.OptionsView.ShowGroupPanel = false;
            // 
            // btnPay
            // 
            this.btnPay.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPay.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnPay.Location = new Point(633, 444);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new Size(109, 32);
            this.btnPay.TabIndex = 1;
            this.btnPay.Text = "Оплатить";
            this.btnPay.Click += new EventHandler(this.btnPay_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnPrint.Location = new Point(748, 444);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(109, 32);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Договор";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(863, 444);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(109, 32);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Закрыть";
            // 
            // InstallmentPlansHistory
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(984, 488);
            this.Controls.Add(this.gridControl_Plans);
            this.Controls.Add(this.btnPay);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "InstallmentPlansHistory";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Рассрочка: история";
            this.Load += new EventHandler(this.LoadPlans);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Plans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Plans)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
