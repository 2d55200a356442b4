/*
 * Records cash moving into or out of the till for a contractor. The constructor takes the
 * direction, loads contractors with 1 preselected, and reads and shows the cash in the till of the
 * current session through SessionForm.GetCashInTill. OK requires an open shift, a contractor and a
 * positive sum. When taking cash out, the sum may not exceed that cash. Save then writes a Payment
 * and an Encashment with the same timestamp and signed amount, and submits them together.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using Payment = TelneVik.Data.Payment;
using Session = TelneVik.Framework.Session;
using Settings = TelneVik.Data.Settings;

namespace TelneVik.Tradepoint.PaymentControls
{
    /// <summary>
    /// Cash put into the till (Приход) or taken out of it (Расход) for a contractor in the current
    /// shift. It is kept as the back office's payment of the contractor (paid out positive, paid in
    /// negative) and as an encashment of the shift with the same time and sum, which is how the
    /// payments list knows a payment made from a till.
    /// </summary>
    public class CashIncomeOutcomeForm : XtraForm
    {
        public enum PaymentDirection
        {
            Income,
            Outcome
        }

        private readonly PaymentDirection _direction;

        private LabelControl label_InTill;
        private LabelControl label_Contractor;
        private LookUpEdit look_Contractor;
        private LabelControl label_Summ;
        private CalcEdit calc_Summ;
        private LabelControl label_Notes;
        private TextEdit text_Notes;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public CashIncomeOutcomeForm(PaymentDirection direction)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            _direction = direction;
            // One word serves as both the caption and the OK button's text.
            Text = btnOk.Text = direction == PaymentDirection.Income ? "Приход" : "Расход";

            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // The contractor 1 is offered even when inactive: the back office's payments default to it.
                    look_Contractor.Properties.DataSource = db.Suppliers.Where(w => w.IsActive || w.ID == 1).OrderBy(o => o.Name)
                        .Select(s => new { s.ID, s.Name }).ToList();
                    // Contractor 1 is always in the list loaded above, so this preselection always
                    // matches a row.
                    look_Contractor.EditValue = 1;
                    CashInTill = SessionForm.GetCashInTill(db, Session.SessionID);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            // If loading failed, CashInTill stays 0 and is shown as 0, and every Outcome is then
            // refused because any positive sum exceeds it.
            label_InTill.Text = string.Format("В кассе: {0:#,0.##}", CashInTill);
        }

        public decimal CashInTill { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A SessionID of 0 or less means no shift is open, and the encashment row is tied to
            // Session.SessionID.
            if (Session.SessionID <= 0)
            {
                MessageBox.Show("Смена не открыта!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var amount = calc_Summ.Value;
            // Only Outcome has an upper limit: with 1,500 in the till, 2,000 is refused and the
            // message names 1,500.
            if (!(look_Contractor.EditValue is int contractorId) || amount <= 0
                || (_direction == PaymentDirection.Outcome && amount > CashInTill))
            {
                XtraMessageBox.Show(string.Format("Выберите контрагента и сумму больше нуля{0}.",
                    _direction == PaymentDirection.Outcome ? string.Format(" и не больше {0:#,0.##}", CashInTill) : ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Outcome passes the sum as is and Income negates it, e.g. an Income of 300 is
                // saved as -300 in both rows.
                using (var db = Program.GetDboDataContext())
                    Save(db, contractorId, _direction == PaymentDirection.Outcome ? amount : -amount, text_Notes.Text);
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
        /// Writes the payment of the contractor and the encashment of the current shift; a positive
        /// amount leaves the till, a negative one comes into it.
        /// </summary>
        internal static void Save(dboDataContext db, int contractorId, decimal amount, string notes)
        {
            // Read once so the payment and the encashment carry exactly the same time.
            var now = DateTime.Now;
            // Stored in the default currency at rate 1, with Currency null when no default
            // currency is set; Class is Purchase for either direction.
            db.Payments.InsertOnSubmit(new Payment
            {
                ContractorID = contractorId,
                DateTime = now,
                Amount = amount,
                Currency = Settings.DefaultCurrency?.Code,
                CurrencyRate = 1,
                AmountInDefaultCurrency = amount,
                Class = (int)PaymentClass.Purchase,
                IsActive = true,
                Notes = notes,
                ModifiedUser = Session.UserName,
                ModifiedDate = now
            });
            db.Encashments.InsertOnSubmit(new Encashment { SessionID = Session.SessionID, Date = now, Summ = amount, Notes = notes });
            // LINQ to SQL sends both inserts in one transaction, so a failure writes neither row.
            db.SubmitChanges();
        }

        private void InitializeComponent()
        {
            this.label_InTill = new LabelControl();
            this.label_Contractor = new LabelControl();
            this.look_Contractor = new LookUpEdit();
            this.label_Summ = new LabelControl();
            this.calc_Summ = new CalcEdit();
            this.label_Notes = new LabelControl();
            this.text_Notes = new TextEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // label_InTill
            // 
            this.label_InTill.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label_InTill.Location = new Point(17, 17);
            this.label_InTill.Name = "label_InTill";
            // 
            // label_Contractor
            // 
            this.label_Contractor.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Contractor.Location = new Point(17, 55);
            this.label_Contractor.Name = "label_Contractor";
            this.label_Contractor.Text = "Контрагент:";
            // 
            // look_Contractor
            // 
            this.look_Contractor.Location = new Point(130, 52);
            this.look_Contractor.Name = "look_Contractor";
            this.look_Contractor.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Контрагент") });
            this.look_Contractor.Properties.DisplayMember = "Name";
            this.look_Contractor.Properties.ShowHeader = false;
            this.look_Contractor.Properties.ValueMember = "ID";
            this.look_Contractor.Size = new Size(240, 24);
            this.look_Contractor.TabIndex = 0;
            // 
            // label_Summ
            // 
            this.label_Summ.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Summ.Location = new Point(17, 89);
            this.label_Summ.Name = "label_Summ";
            this.label_Summ.Text = "Сумма:";
            // 
            // calc_Summ
            // 
            this.calc_Summ.Location = new Point(130, 86);
            this.calc_Summ.Name = "calc_Summ";
            this.calc_Summ.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.calc_Summ.Size = new Size(240, 24);
            this.calc_Summ.TabIndex = 1;
            // 
            // label_Notes
            // 
            this.label_Notes.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Notes.Location = new Point(17, 123);
            this.label_Notes.Name = "label_Notes";
            this.label_Notes.Text = "Комментарий:";
            // 
            // text_Notes
            // 
            this.text_Notes.Location = new Point(130, 120);
            this.text_Notes.Name = "text_Notes";
            this.text_Notes.Size = new Size(240, 24);
            this.text_Notes.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(146, 160);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 29);
            this.btnOk.TabIndex = 3;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(261, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 29);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            // 
            // CashIncomeOutcomeForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(387, 204);
            this.Controls.Add(this.label_InTill);
            this.Controls.Add(this.label_Contractor);
            this.Controls.Add(this.look_Contractor);
            this.Controls.Add(this.label_Summ);
            this.Controls.Add(this.calc_Summ);
            this.Controls.Add(this.label_Notes);
            this.Controls.Add(this.text_Notes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashIncomeOutcomeForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
