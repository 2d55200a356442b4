/*
 * Exercises instalment plans through their forms. NewPlan sells one product on a cheque, saves a
 * debt-trading customer and fills NewInstallmentPlanForm. The tests then check the plan row and
 * the cheque's payments, pay the rest from InstallmentPlansHistory, read the SMS logged by
 * ServicesFixture, or pay two cheques' debt in a foreign currency through PayOffDebtForm. A
 * cheque's debt is read as the sum of its type -1 payment rows; cash rows are type 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Notifications;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using TelneVik.Tradepoint.InstallmentPlans;
using Xunit;
using Editors = DevExpress.XtraEditors;

namespace TelneVik.Tests.Cashier
{
    // Instalment plans: set up for a cheque with a first payment, paid off from their history.
    [Collection("Database")]
    public class InstallmentPlanTests : IDisposable
    {
        private readonly Till _till;

        public InstallmentPlanTests(SqlServerFixture db)
        {
            _till = new Till(db);
        }

        public void Dispose() => _till.Dispose();

        [Fact]
        public void PlanWithAFirstPaymentInCashPaysTheChequeAndLeavesTheRestAsDebt()
        {
            var cheque = NewPlan(1000000, 20, 4, 200000);

            using (var db = _till.Context())
            {
                var plan = db.InstallmentPlans.Single(s => s.ChequeID == cheque);
                // 20% of 1000000 is the 200000 first payment; the remaining 800000 over 4 months
                // gives 200000 a month.
                Assert.Equal(new[] { 200000m, 200000m, 4m }, new[] { plan.InitialAmount, plan.IntervalPaymentAmount.Value, plan.Duration });
                // The cheque counts as paid although most of it is still owed: the 800000 is kept
                // as a type -1 row beside the 200000 in cash.
                Assert.True(db.Cheques.Single(s => s.ID == cheque).IsPaid);
                Assert.Equal(new[] { "-1:800000", "1:200000" }, db.ChequePayments.Where(w => w.ChequeID == cheque).OrderBy(o => o.TypeID).ToList()
                    .Select(s => s.TypeID + ":" + s.Price.Value.ToString("0")));
            }
        }

        [Fact]
        public void PayingTheRestFromTheHistoryClosesThePlan()
        {
            // A plan of 600000 with 50% first: 300000 paid in cash, 300000 left as debt over 3
            // months.
            var cheque = NewPlan(600000, 50, 3, 300000);

            using (var history = new InstallmentPlansHistory())
            using (new Answer("button_Ok", PayInCash(300000)))
            {
                history.Show();
                Application.DoEvents();
                var view = Till.Field<DevExpress.XtraGrid.Views.Grid.GridView>(history, "view_Plans");
                view.FocusedRowHandle = view.LocateByValue("ChequeID", cheque);
                Assert.Equal(300000m, ((InstallmentPlanHistory)view.GetFocusedRow()).Debt);
                Till.Click(history, "btnPay_Click");
            }

            using (var db = _till.Context())
            {
                // Paying the whole 300000 marks the plan closed and brings the cheque's type -1
                // rows to a sum of 0.
                Assert.True(db.InstallmentPlans.Single(s => s.ChequeID == cheque).IsClosed);
                Assert.Equal(0m, db.ChequePayments.Where(w => w.ChequeID == cheque && w.TypeID == -1).Sum(s => s.Price));
            }
        }

        [Fact]
        public void NewPlanSendsTheCustomerAnSms()
        {
            // The variable's value is kept here and put back at the end of the test.
            string sms = Environment.GetEnvironmentVariable("TELNEVIK_SMS_URL");
            using (var services = new ServicesFixture())
            {
                Notify.BroadcastTests.SignInSms(services);

                NewPlan(1000000, 20, 4, 200000);

                // One line is expected in sms.log in the services' data folder, for the one plan
                // made.
                var log = File.ReadAllLines(Path.Combine(services.DataFolder, "sms.log"));
                // These settings are reset before the assertions, so they are reset whatever the
                // assertions find.
                SettingManager.UseEskizSMS = false;
                NotifyProxy.Init();
                // The line starts with the phone NewPlan gives the customer, without its plus
                // sign, and then a tab.
                Assert.StartsWith("998901112233\t", Assert.Single(log));
                // the contract's number is in the text
                Assert.Matches("№[1-9][0-9]* raqam", log[0]);
            }
            Environment.SetEnvironmentVariable("TELNEVIK_SMS_URL", sms);
        }

        // 15 dollars (at 10 000) in the debt form against two cheques of a customer owing 100 000 each: the first is paid
        // off, the second keeps 50 000 of its debt.
        [Fact]
        public void ForeignCashPaysOffNoMoreDebtThanItIsWorth()
        {
            var vacuum = _till.AddGoods("Пылесос", 5, 100000);
            int first = _till.Cheque(vacuum, 1), second = _till.Cheque(vacuum, 1);
            TelneVik.Data.Customer customer;
            using (var db = _till.Context())
            {
                customer = new TelneVik.Data.Customer { Name = "Должников", DebtTrading = true, IsActive = true };
                db.Customers.InsertOnSubmit(customer);
                // The rate of 10000 makes the 15 dollars typed later worth 150000.
                db.Currencies.InsertOnSubmit(new TelneVik.Data.Currency { Code = "USD", Name = "доллар", CurrencyRate = 10000, IsActive = true });
                db.SubmitChanges();
                foreach (var row in db.Cheques.Where(s => s.ID == first || s.ID == second))
                {
                    row.CustomerId = customer.ID;
                    row.IsPaid = true;
                    // Each cheque is marked paid with its whole 100000 owed as a type -1 row.
                    db.ChequePayments.InsertOnSubmit(new TelneVik.Data.ChequePayment { ChequeID = row.ID, SessionID = row.SessionID, Date = DateTime.Now, TypeID = -1, Price = 100000 });
                }
                db.SubmitChanges();
            }

            try
            {
                // The form opens from the first cheque, but selecting all cheques below brings the
                // customer's second cheque in as well.
                using (var form = new PayOffDebtForm(new Cheque { ChequeID = first, CustomerID = customer.ID, Customer = customer.Name, Debt = 100000 }))
                {
                    form.Show();
                    var until = DateTime.Now.AddSeconds(30);
                    // Waits, at most 30 seconds, until the form's binding source holds its list of
                    // cheques, pumping messages so the form can fill it.
                    while (!(Till.Field<BindingSource>(form, "chequeBindingSource").DataSource is List<Cheque>) && DateTime.Now < until)
                        Application.DoEvents();
                    Till.Click(form, "button_SelectAllCheques_Click");
                    Till.Field<Editors.CalcEdit>(form, "calc_CashCurrency").EditValue = 15m;
                    Till.Click(form, "button_Ok_Click");
                }

                using (var db = _till.Context())
                    Assert.Equal(new[] { 0m, 50000m }, new[] { first, second }.Select(c => db.ChequePayments.Where(w => w.ChequeID == c && w.TypeID == -1).Sum(s => s.Price.Value)));
            }
            finally
            {
                using (var db = _till.Context())
                {
                    // The currency row stays in the database but inactive, so later tests do not
                    // see an active USD.
                    db.Currencies.Single(s => s.Code == "USD").IsActive = false;
                    db.SubmitChanges();
                }
            }
        }

        // The debt form is filled in once it has listed the customer's cheques in debt.
        private static System.Func<Form, bool> PayInCash(decimal cash) => form =>
        {
            // Any other form passes straight away with true; the debt form returns false until its
            // binding source holds the cheque list, and only then gets the cash amount.
            if (!(form is PayOffDebtForm))
                return true;
            if (!(Till.Field<BindingSource>(form, "chequeBindingSource").DataSource is List<Cheque>))
                return false;
            Till.Field<Editors.CalcEdit>(form, "calc_Cash").EditValue = cash;
            return true;
        };

        // A cheque of one product sold on an instalment plan set up in its form: the first payment share (percent), the
        // months, and the first payment in cash.
        private int NewPlan(decimal price, int percent, int months, decimal cash)
        {
            // Three of the product are in stock at the plan's price, and one of them goes on the
            // cheque.
            var cheque = _till.Cheque(_till.AddGoods("Телевизор", 3, price), 1);
            TelneVik.Data.Customer customer;
            using (var db = _till.Context())
            {
                customer = new TelneVik.Data.Customer { Name = "Каримов", Phone = "+998901112233", DebtTrading = true, IsActive = true };
                db.Customers.InsertOnSubmit(customer);
                db.SubmitChanges();
            }

            using (var form = new NewInstallmentPlanForm(cheque))
            using (new Answer())
            {
                form.Show();
                Application.DoEvents();
                // The form's private customer field is set directly, rather than a customer being
                // picked in the form.
                typeof(NewInstallmentPlanForm).GetField("customer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, customer);
                Till.Field<Editors.LookUpEdit>(form, "combo_InitialPercentage").EditValue = percent;
                Till.Field<Editors.ComboBoxEdit>(form, "DurationSpinEdit").EditValue = months.ToString();
                var first = Till.Field<Editors.CalcEdit>(form, "calcEdit1");
                // The first payment is typed while its editor has focus; focus then moves to
                // calcEdit2 and messages are pumped, as when a user tabs away, before Go is
                // clicked.
                first.Focus();
                first.EditValue = cash;
                Till.Field<Editors.CalcEdit>(form, "calcEdit2").Focus();
                Application.DoEvents();
                Till.Click(form, "button_Go_Click");
                // The cheque number is returned only after the form has closed with OK.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            return cheque;
        }
    }
}
