/*
 * Runs a cashier shift dialog in one of three modes: opening a shift, closing it, or showing a
 * read-only summary. On load it fills a two-column table with the till and the user. In close and
 * summary modes it adds the current shift's number, open time, count of paid cheques and money
 * figures, each figure gated by its own setting. The action button works first with the fiscal
 * module (E_POS.Session) and then with the Sessions table. It then writes the new shift ID, or -1,
 * back to the shared Session.SessionID and closes with DialogResult.OK. GetPayments and
 * GetCashInTill are static and take a data context, so they work without an instance of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Info hides the action button and leaves only a close button.
    /// </summary>
    public enum SessionFormType
    {
        Open,
        Close,
        Info
    }

    /// <summary>
    /// Opens, closes or shows the cashier's shift (Sessions) of this till. Opening and closing
    /// also open and close the fiscal module's Z report when the till uses one. The figures shown
    /// follow the cashier's session information settings.
    /// </summary>
    public class SessionForm : XtraForm
    {
        /// <summary>
        /// Set once in the constructor; it decides the captions as well as what Load and the action
        /// button do.
        /// </summary>
        private readonly SessionFormType _type;

        private IContainer components;
        private TableLayoutPanel table_Info;
        private SimpleButton button_Action;
        private SimpleButton button_Cancel;

        public SessionForm(SessionFormType type)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            _type = type;

            switch (type)
            {
                case SessionFormType.Open:
                    Text = "Открытие смены";
                    button_Action.Text = "Открыть смену";
                    break;
                case SessionFormType.Close:
                    Text = "Закрытие смены";
                    button_Action.Text = "Закрыть смену";
                    break;
                // Covers Info and any other value.
                default:
                    Text = "Информация по смене";
                    button_Action.Visible = false;
                    button_Cancel.Text = "Закрыть";
                    break;
            }
        }

        /// <summary>
        /// The money of a shift by kind. A payment belongs to the shift it was taken in; payments
        /// written without one (quick payment) to the shift of their cheque.
        /// </summary>
        internal static Dictionary<PaymentType, decimal> GetPayments(dboDataContext db, int sessionId)
        {
            // The filter runs in the database, and payments with no Price are skipped. For
            // example, a payment with SessionID 0 whose cheque belongs to shift 7 counts for shift
            // 7, while a payment with SessionID 5 on a cheque from shift 7 counts for shift 5.
            // Negative refund payments are summed in with the rest. Each type appears once, since
            // the keys come from GroupBy.
            return db.ChequePayments
                .Where(p => p.Price.HasValue && (p.SessionID == sessionId || (p.SessionID == 0 && p.Cheque.SessionID == sessionId)))
                .GroupBy(p => p.TypeID)
                .Select(g => new { g.Key, Amount = g.Sum(s => s.Price.Value) })
                .ToList()
                .ToDictionary(k => (PaymentType)k.Key, v => v.Amount);
        }

        /// <summary>
        /// The cash left in the till: cash taken (less cash given back on returns) less what was
        /// collected.
        /// </summary>
        internal static decimal GetCashInTill(dboDataContext db, int sessionId)
        {
            // When there is no cash payment, TryGetValue leaves cash at 0.
            GetPayments(db, sessionId).TryGetValue(PaymentType.Cash, out var cash);
            // The cast to decimal? lets Sum return null over no rows instead of failing, and ?? 0
            // turns that null into 0. For example, cash of 12,000 and encashments of 5,000 and
            // 3,000 give 4,000.
            var encashed = db.Encashments.Where(w => w.SessionID == sessionId).Select(s => (decimal?)s.Summ).Sum() ?? 0;
            return cash - encashed;
        }

        private void SessionForm_Load(object sender, EventArgs e)
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // When no Cashiers row matches, the till is shown by its ID number instead.
                    var cashier = db.Cashiers.FirstOrDefault(f => f.ID == Session.CashierID);
                    AddRow("Касса", cashier != null ? cashier.Name : Session.CashierID.ToString());
                    AddRow("Кассир", Session.UserName);

                    // When opening, no shift exists yet, so the table stops after the current
                    // time.
                    if (_type == SessionFormType.Open)
                    {
                        AddRow("Дата", DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
                        return;
                    }

                    var session = db.Sessions.FirstOrDefault(f => f.ID == Session.SessionID);
                    // With no shift record the action is disabled, so closing cannot run; summary
                    // mode then shows only the till and the user.
                    if (session == null)
                    {
                        button_Action.Enabled = false;
                        return;
                    }

                    AddRow("Смена №", session.ID.ToString());
                    AddRow("Открыта", session.CreatedDate.ToString("dd.MM.yyyy HH:mm"));
                    AddRow("Чеков", db.Cheques.Count(w => w.SessionID == session.ID && w.IsPaid).ToString());

                    var payments = GetPayments(db, session.ID);
                    payments.TryGetValue(PaymentType.Cash, out var cash);
                    payments.TryGetValue(PaymentType.ATM, out var atm);
                    // The cash and card rows depend only on their settings and show 0 when there
                    // were no such payments. The other, debt and discount rows appear only when
                    // such payments exist, and the other row also needs UseAnotherPayment.
                    if (SettingManager.CashierCashInfoVisible)
                        AddRow("Наличные", cash);
                    if (SettingManager.CashierATMInfoVisible)
                        AddRow("Банковская карта", atm);
                    if (SettingManager.UseAnotherPayment && payments.TryGetValue(PaymentType.Another, out var another))
                        AddRow(SettingManager.AnotherPaymentName, another);
                    if (payments.TryGetValue(PaymentType.Debt, out var debt))
                        AddRow("В долг", debt);
                    if (payments.TryGetValue(PaymentType.Discount, out var discount))
                        AddRow("Скидка", discount);
                    if (SettingManager.CashierReturnGoodsSumInfoVisible)
                    {
                        // Money given back on returns is kept as negative payments.
                        var returned = db.ChequePayments
                            .Where(p => p.Price < 0 && (p.SessionID == session.ID || (p.SessionID == 0 && p.Cheque.SessionID == session.ID)))
                            .Select(s => s.Price).Sum() ?? 0;
                        // Negated so the amount reads as positive; for example, a total of -1,500
                        // shows as 1,500. Payments with no Price fail the < 0 test and are
                        // skipped.
                        AddRow("Возвраты", -returned);
                    }
                    if (SettingManager.CashierEncashmentInfoVisible)
                    {
                        AddRow("Инкассация", db.Encashments.Where(w => w.SessionID == session.ID).Select(s => (decimal?)s.Summ).Sum() ?? 0);
                        AddRow("В кассе", GetCashInTill(db, session.ID));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void AddRow(string caption, decimal amount)
        {
            // Uses the same "#,0.##" format as the total on the customer screen.
            AddRow(caption, amount.ToString("#,0.##"));
        }

        private void AddRow(string caption, string value)
        {
            var font = new Font("Tahoma", 11F, FontStyle.Bold);
            // Both labels go into the row at index RowCount, and RowCount is then raised, so rows
            // appear in the order of the calls.
            table_Info.Controls.Add(new LabelControl { Text = caption + ":", Font = font, AutoSizeMode = LabelAutoSizeMode.Horizontal }, 0, table_Info.RowCount);
            table_Info.Controls.Add(new LabelControl { Text = value, Font = font, AutoSizeMode = LabelAutoSizeMode.Horizontal }, 1, table_Info.RowCount);
            table_Info.RowCount++;
        }

        private void button_Action_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    if (_type == SessionFormType.Open)
                    {
                        // The fiscal shift is opened first, so no cash shift runs without it.
                        E_POS.Session.OpenZ();

                        var session = new TelneVik.Data.Session
                        {
                            CashierID = Session.CashierID,
                            UserID = Session.UserID,
                            CreatedDate = DateTime.Now
                        };
                        db.Sessions.InsertOnSubmit(session);
                        db.SubmitChanges();
                        // The ID is filled in by SubmitChanges and then stored as the current
                        // shift.
                        Session.SessionID = session.ID;
                    }
                    else
                    {
                        var session = db.Sessions.FirstOrDefault(f => f.ID == Session.SessionID);
                        if (session == null)
                            return;

                        // The fiscal close runs before ClosedDate is written; if CloseZ throws,
                        // the record keeps no ClosedDate and the error is shown.
                        E_POS.Session.CloseZ();

                        session.ClosedDate = DateTime.Now;
                        db.SubmitChanges();
                        // -1 is the "no shift open" mark the cashier form checks.
                        Session.SessionID = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown, and the return skips setting DialogResult, so
                // the dialog stays open; a missing shift record above also returns early with no
                // message.
                Logger.LogException(ex);
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            this.table_Info = new TableLayoutPanel();
            this.button_Action = new SimpleButton();
            this.button_Cancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // table_Info
            // 
            this.table_Info.AutoScroll = true;
            this.table_Info.ColumnCount = 2;
            this.table_Info.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.table_Info.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.table_Info.Location = new Point(12, 12);
            this.table_Info.Name = "table_Info";
            this.table_Info.RowCount = 0;
            this.table_Info.Size = new Size(420, 330);
            // 
            // button_Action
            // 
            this.button_Action.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.button_Action.Location = new Point(12, 354);
            this.button_Action.Name = "button_Action";
            this.button_Action.Size = new Size(200, 50);
            this.button_Action.TabIndex = 0;
            this.button_Action.Click += new EventHandler(this.button_Action_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(232, 354);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(200, 50);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "Отмена";
            // 
            // SessionForm
            // 
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(444, 416);
            this.Controls.Add(this.table_Info);
            this.Controls.Add(this.button_Action);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SessionForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.SessionForm_Load);
            this.ResumeLayout(false);
        }
    }
}
