/*
 * Shows debt repayments in a grid. The constructor fills the customer lookup, sorted by name.
 * btnShow_Click also runs on the form's Load event. It builds a filter from the controls, asks the
 * shared DebtRepaymentReport to load the payments, and binds its Payments to the grid. Escape
 * closes the form through KeyPreview.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Keys = System.Windows.Forms.Keys;

namespace TelneVik.Tradepoint.Reports.DebtRepayments
{
    /// <summary>
    /// "Погашение задолженности": the payments taken on debts in the period, or in the current shift (and
    /// of one customer, if one is chosen).
    /// </summary>
    public class DebtClosingReportForm : XtraForm
    {
        /// <summary>
        /// One report object serves every load; each load's Payments replaces the grid's data
        /// source.
        /// </summary>
        private readonly DebtRepaymentReport _report = new DebtRepaymentReport();

        private LabelControl label_Period;
        private DateEdit date_From;
        private DateEdit date_Till;
        private LookUpEdit look_Customer;
        private CheckEdit check_Session;
        private SimpleButton btnShow;
        private GridControl gridControl_Payments;
        private GridView view_Payments;

        public DebtClosingReportForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            SettingManager.SetGridViewSettings(view_Payments);
            date_From.DateTime = date_Till.DateTime = DateTime.Today;

            try
            {
                // Only ID and Name are fetched; if this fails the error is logged and the lookup
                // stays empty, showing "Все клиенты".
                using (var db = Program.GetDboDataContext())
                    look_Customer.Properties.DataSource = db.Customers.OrderBy(o => o.Name).Select(s => new { s.ID, s.Name }).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Example: with "До" on day D and the shift unchecked, DateTo is D 23:59:59.997. With the
        /// shift checked, only SessionId is sent. A customer left unchosen gives a null CustomerId.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The period takes whole days; the current shift replaces it.
            _report.LoadPayments(new DebtRepaymentReport.Filter
            {
                DateFrom = check_Session.Checked ? (DateTime?)null : date_From.DateTime.Date,
                DateTo = check_Session.Checked ? (DateTime?)null : date_Till.DateTime.Date.AddDays(1).AddMilliseconds(-3),
                SessionId = check_Session.Checked ? Session.SessionID : (int?)null,
                CustomerId = look_Customer.EditValue as int?
            });
            gridControl_Payments.DataSource = _report.Payments;
        }

        private void InitializeComponent()
        {
            this.label_Period = new LabelControl();
            this.date_From = new DateEdit();
            this.date_Till = new DateEdit();
            this.look_Customer = new LookUpEdit();
            this.check_Session = new CheckEdit();
            this.btnShow = new SimpleButton();
            this.gridControl_Payments = new GridControl();
            this.view_Payments = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Payments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Payments)).BeginInit();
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
            // look_Customer
            // 
            this.look_Customer.Location = new Point(340, 12);
            this.look_Customer.Name = "look_Customer";
            this.look_Customer.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Клиент") });
            this.look_Customer.Properties.DisplayMember = "Name";
            this.look_Customer.Properties.NullText = "Все клиенты";
            this.look_Customer.Properties.ValueMember = "ID";
            this.look_Customer.Size = new Size(200, 22);
            this.look_Customer.TabIndex = 2;
            // 
            // check_Session
            // 
            this.check_Session.Location = new Point(550, 12);
            this.check_Session.Name = "check_Session";
            this.check_Session.Properties.Caption = "Текущая смена";
            this.check_Session.Size = new Size(150, 22);
            this.check_Session.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.Location = new Point(710, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(100, 26);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Показать";
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // gridControl_Payments
            // 
            this.gridControl_Payments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Payments.Location = new Point(12, 44);
            this.gridControl_Payments.MainView = this.view_Payments;
            this.gridControl_Payments.Name = "gridControl_Payments";
            this.gridControl_Payments.Size = new Size(960, 444);
            this.gridControl_Payments.TabIndex = 5;
            this.gridControl_Payments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Payments });
            // 
            // view_Payments
            // 
            this.view_Payments.GridControl = this.gridControl_Payments;
            this.view_Payments.Name = "view_Payments";
            this.view_Payments.OptionsBehavior.Editable = false;
            this.view_Payments.OptionsView.ShowGroupPanel = false;
            // 
            // DebtClosingReportForm
            // 
            this.ClientSize = new Size(984, 500);
            this.Controls.Add(this.label_Period);
            this.Controls.Add(this.date_From);
            this.Controls.Add(this.date_Till);
            this.Controls.Add(this.look_Customer);
            this.Controls.Add(this.check_Session);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.gridControl_Payments);
            this.KeyPreview = true;
            this.Name = "DebtClosingReportForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Погашение задолженности";
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            this.Load += new EventHandler(this.btnShow_Click);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Payments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Payments)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
