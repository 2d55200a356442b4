/*
 * Runs cash movements on its own Till for each test. It checks the encashment and payment rows of
 * the current shift and the cash the till reports.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using TelneVik.Tradepoint.PaymentControls;
using Xunit;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tests.Cashier
{
    // The till's cash: cash put in and taken out for a contractor, collection, and what is left in the till.
    [Collection("Database")]
    public class CashTests : IDisposable
    {
        private readonly Till _till;

        public CashTests(SqlServerFixture db)
        {
            _till = new Till(db);
        }

        public void Dispose() => _till.Dispose();

        [Fact]
        public void CashInAndOutAreKeptAsPaymentsAndEncashmentsOfTheShift()
        {
            var sale = _till.Cheque(_till.AddGoods("Чай", 5, 20000), 1);
            Assert.True(_till.Pay(sale, 20000));

            // Traced: the 20000 sale plus 50000 put in, less 30000 taken out, leaves 40000 in the
            // till. Cash put in is saved as an encashment of -50000 and cash taken out as +30000,
            // and the payments carry the same signs.
            Assert.True(Move(CashIncomeOutcomeForm.PaymentDirection.Income, 50000, "Размен"));
            Assert.True(Move(CashIncomeOutcomeForm.PaymentDirection.Outcome, 30000, "Доставка"));

            using (var db = _till.Context())
            {
                // Session.SessionID limits the rows to the shift this test's till is running.
                Assert.Equal(new[] { -50000m, 30000m }, db.Encashments.Where(w => w.SessionID == Session.SessionID).OrderBy(o => o.ID).Select(s => s.Summ));
                Assert.Equal(new[] { "Размен:-50000", "Доставка:30000" }, db.Payments.Where(w => w.Notes == "Размен" || w.Notes == "Доставка").OrderBy(o => o.ID).ToList()
                    .Select(s => s.Notes + ":" + s.AmountInDefaultCurrency.ToString("0")));
                Assert.Equal(40000m, SessionForm.GetCashInTill(db, Session.SessionID));
            }
        }

        [Fact]
        public void MoreCashThanTheTillHoldsIsNotTakenOut()
        {
            // The till is fresh and holds no cash, so taking out 1000 is refused and no encashment
            // is written.
            Assert.False(Move(CashIncomeOutcomeForm.PaymentDirection.Outcome, 1000, "Лишнее"));
            using (var db = _till.Context())
                Assert.False(db.Encashments.Any(a => a.SessionID == Session.SessionID));
        }

        [Fact]
        public void EncashmentTakesTheCashOfTheTill()
        {
            // Two at 35000 make the 70000 that the encashment form offers before it is even shown.
            var sale = _till.Cheque(_till.AddGoods("Кофе", 5, 35000), 2);
            Assert.True(_till.Pay(sale, 70000));

            using (var form = new EncashmentForm())
            {
                Assert.Equal(70000m, form.Summ);
                form.Show();
                Till.Click(form, "btnOk_Click");
            }

            using (var db = _till.Context())
                Assert.Equal(0m, SessionForm.GetCashInTill(db, Session.SessionID));
        }

        /// <summary>
        /// Fills in and confirms the form as a cashier would. It returns true only when the form
        /// closed with OK, which a refused movement does not.
        /// </summary>
        private bool Move(CashIncomeOutcomeForm.PaymentDirection direction, decimal amount, string notes)
        {
            using (var form = new CashIncomeOutcomeForm(direction))
            using (new Answer())
            {
                form.Show();
                Till.Field<DevExpress.XtraEditors.CalcEdit>(form, "calc_Summ").EditValue = amount;
                Till.Field<DevExpress.XtraEditors.TextEdit>(form, "text_Notes").Text = notes;
                Till.Click(form, "btnOk_Click");
                return form.DialogResult == DialogResult.OK;
            }
        }
    }
}
