/*
 * Records a cash collection from the till for the current shift. The constructor reads the cash
 * now in the till into Summ, shows it, and proposes it as the amount, never below zero. OK accepts
 * an amount greater than zero and at most Summ. It then inserts one Encashment with the shift, the
 * current time and the note, and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data;
using TelneVik.Framework;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Collection of cash from the till (Encashments) in the current shift: up to the cash that is
    /// in the till.
    /// </summary>
    public class EncashmentForm : XtraForm
    {
        private IContainer components;
        private LabelControl label_InTill;
        private LabelControl label_Summ;
        private CalcEdit calc_Summ;
        private LabelControl label_Notes;
        private TextEdit text_Notes;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public EncashmentForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;

            try
            {
                // If reading the till fails, Summ stays 0, so the range check in btnOk_Click later
                // rejects every amount.
                using (var db = Program.GetDboDataContext())
                    Summ = SessionForm.GetCashInTill(db, Session.SessionID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            label_InTill.Text = string.Format("В кассе: {0:#,0.##}", Summ);
            // A negative till total is shown as it is in the label, but the proposed amount is 0.
            calc_Summ.Value = Summ > 0 ? Summ : 0;
        }

        /// <summary>
        /// The cash in the till of the current shift.
        /// </summary>
        public decimal Summ { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var amount = calc_Summ.Value;
            // For example, with 1,500 in the till, 1,500 passes, while 1,500.01 or 0 shows the
            // warning and keeps the form open.
            if (amount <= 0 || amount > Summ)
            {
                XtraMessageBox.Show(string.Format("Сумма инкассации должна быть больше нуля и не больше {0:#,0.##}.", Summ), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    db.Encashments.InsertOnSubmit(new Encashment
                    {
                        SessionID = Session.SessionID,
                        Date = DateTime.Now,
                        Summ = amount,
                        Notes = text_Notes.Text
                    });
                    db.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                // A failed insert is logged and the form stays open without a DialogResult, so the
                // caller does not receive OK.
                Logger.LogException(ex);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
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
            this.label_InTill = new LabelControl();
            this.label_Summ = new LabelControl();
            this.calc_Summ = new CalcEdit();
            this.label_Notes = new LabelControl();
            this.text_Notes = new TextEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.calc_Summ.Properties)).BeginInit();
            ((ISupportInitialize)(this.text_Notes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label_InTill
            // 
            this.label_InTill.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label_InTill.Location = new Point(17, 17);
            this.label_InTill.Name = "label_InTill";
            // 
            // label_Summ
            // 
            this.label_Summ.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Summ.Location = new Point(17, 55);
            this.label_Summ.Name = "label_Summ";
            this.label_Summ.Text = "Сумма:";
            // 
            // calc_Summ
            // 
            this.calc_Summ.Location = new Point(130, 52);
            this.calc_Summ.Name = "calc_Summ";
            this.calc_Summ.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.calc_Summ.Size = new Size(240, 24);
            this.calc_Summ.TabIndex = 0;
            // 
            // label_Notes
            // 
            this.label_Notes.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Notes.Location = new Point(17, 89);
            this.label_Notes.Name = "label_Notes";
            this.label_Notes.Text = "Комментарий:";
            // 
            // text_Notes
            // 
            this.text_Notes.Location = new Point(130, 86);
            this.text_Notes.Name = "text_Notes";
            this.text_Notes.Size = new Size(240, 24);
            this.text_Notes.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(146, 126);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 29);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Инкассация";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(261, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 29);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            // 
            // EncashmentForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(387, 170);
            this.Controls.Add(this.label_InTill);
            this.Controls.Add(this.label_Summ);
            this.Controls.Add(this.calc_Summ);
            this.Controls.Add(this.label_Notes);
            this.Controls.Add(this.text_Notes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EncashmentForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Инкассация";
            ((ISupportInitialize)(this.calc_Summ.Properties)).EndInit();
            ((ISupportInitialize)(this.text_Notes.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
