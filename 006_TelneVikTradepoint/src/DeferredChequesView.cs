/*
 * Lists the unpaid cheques that are marked deferred, and lets the cashier return one to the open
 * cheques. On load, one query builds a row per cheque, ordered by ID, with its date, cashier,
 * customer name, basket total and note. Double-clicking a row or pressing the resume button reads
 * the focused ID, clears the deferred flag through Resume and closes with OK. If that fails, the
 * error is logged and the form stays open.
 */
using System;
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
    /// <summary>
    /// The deferred cheques (unpaid, put aside with a note). "Вернуть" takes the chosen one back
    /// among the open cheques and answers OK, so the cashier window reloads its tabs.
    /// </summary>
    public class DeferredChequesView : XtraForm
    {
        private GridControl gridControl_Cheques;
        private GridView view_Cheques;
        private SimpleButton btnResume;
        private SimpleButton btnCancel;

        public DeferredChequesView(CashierForm cashierForm)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            // Setting Owner lets the CenterParent start position centre the window on the cashier
            // form.
            Owner = cashierForm;
            SettingManager.SetGridViewSettings(view_Cheques);
        }

        private void DeferredChequesView_Load(object sender, EventArgs e)
        {
            try
            {
                // The projection runs in the database. The sum is cast to decimal? so that a
                // cheque with no basket lines gives null instead of failing. For example, lines of
                // 2 × 150 and 1 × 50 show 350. A cheque with no matching customer shows no
                // customer name.
                using (var db = Program.GetDboDataContext())
                    gridControl_Cheques.DataSource = db.Cheques.Where(w => !w.IsPaid && w.IsDeferred).OrderBy(o => o.ID)
                        .Select(s => new
                        {
                            s.ID,
                            s.CreatedDate,
                            UserName = s.User.Name,
                            Customer = db.Customers.Where(w => w.ID == s.CustomerId).Select(c => c.Name).FirstOrDefault(),
                            Summ = s.ChequeBaskets.Sum(b => (decimal?)(b.Quantity * b.SoldPrice)),
                            s.Notes
                        }).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void btnResume_Click(object sender, EventArgs e)
        {
            // The cell holds a boxed int; the as int? cast turns a missing focused row into null,
            // and the method then returns.
            var id = view_Cheques.GetFocusedRowCellValue("ID") as int?;
            if (id == null)
                return;

            try
            {
                Resume(id.Value);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Puts a deferred cheque back among the open ones; its note stays.
        /// </summary>
        internal static void Resume(int chequeId)
        {
            using (var db = Program.GetDboDataContext())
            {
                // Only an unpaid cheque is changed. A paid or unknown ID returns without error,
                // and the caller still closes with OK.
                var cheque = db.Cheques.FirstOrDefault(f => f.ID == chequeId && !f.IsPaid);
                if (cheque == null)
                    return;
                cheque.IsDeferred = false;
                db.SubmitChanges();
            }
        }

        private void InitializeComponent()
        {
            this.gridControl_Cheques = new GridControl();
            this.view_Cheques = new GridView();
            this.btnResume = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Cheques)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_Cheques
            // 
            this.gridControl_Cheques.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Cheques.Location = new Point(12, 12);
            this.gridControl_Cheques.MainView = this.view_Cheques;
            this.gridControl_Cheques.Name = "gridControl_Cheques";
            this.gridControl_Cheques.Size = new Size(660, 340);
            this.gridControl_Cheques.TabIndex = 0;
            this.gridControl_Cheques.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Cheques });
            // 
            // view_Cheques
            // 
            this.view_Cheques.GridControl = this.gridControl_Cheques;
            this.view_Cheques.Columns.AddVisible("ID", "№ чека");
            this.view_Cheques.Columns.AddVisible("CreatedDate", "Дата").Formatted("dd.MM.yyyy HH:mm");
            this.view_Cheques.Columns.AddVisible("UserName", "Кассир");
            this.view_Cheques.Columns.AddVisible("Customer", "Клиент");
            this.view_Cheques.Columns.AddVisible("Summ", "Сумма").Formatted();
            this.view_Cheques.Columns.AddVisible("Notes", "Комментарий");
            this.view_Cheques.Name = "view_Cheques";
            this.view_Cheques.OptionsBehavior.Editable = false;
            this.view_Cheques.OptionsView.ShowGroupPanel = false;
            this.view_Cheques.DoubleClick += new EventHandler(this.btnResume_Click);
            // 
            // btnResume
            // 
            this.btnResume.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnResume.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnResume.Location = new Point(448, 364);
            this.btnResume.Name = "btnResume";
            this.btnResume.Size = new Size(109, 32);
            this.btnResume.TabIndex = 1;
            this.btnResume.Text = "Вернуть";
            this.btnResume.Click += new EventHandler(this.btnResume_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(563, 364);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Закрыть";
            // 
            // DeferredChequesView
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(684, 408);
            this.Controls.Add(this.gridControl_Cheques);
            this.Controls.Add(this.btnResume);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "DeferredChequesView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Отложенные чеки";
            this.Load += new EventHandler(this.DeferredChequesView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Cheques)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
