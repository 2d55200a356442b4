using System;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using Xunit;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tests.Cashier
{
    // The sale path's shift and payment: opening and closing a shift, paying by card and cash with change.
    [Collection("Database")]
    public class SaleTests : IDisposable
    {
        private readonly Till _till;

        public SaleTests(SqlServerFixture db)
        {
            _till = new Till(db);
        }

        public void Dispose() => _till.Dispose();

        [Fact]
        public void ShiftIsOpenedAndClosedOnTheTill()
        {
            var opened = Shift(SessionFormType.Open);
            Assert.Equal(Session.SessionID, opened);
            Shift(SessionFormType.Close);

            Assert.Equal(-1, Session.SessionID);
            using (var db = _till.Context())
            {
                var session = db.Sessions.Single(s => s.ID == opened);
                Assert.Equal(Session.CashierID, session.CashierID);
                Assert.NotNull(session.ClosedDate);
            }
        }

        [Fact]
        public void CardAndCashPayTheChequeAndTheChangeIsNotKept()
        {
            var cheque = _till.Cheque(_till.AddGoods("Рис", 20, 12000), 1);

            Assert.True(_till.Pay(cheque, 10000, 5000));

            using (var db = _till.Context())
                Assert.Equal(new[] { "1:7000", "2:5000" }, db.ChequePayments.Where(w => w.ChequeID == cheque).OrderBy(o => o.TypeID).ToList()
                    .Select(s => s.TypeID + ":" + s.Price.Value.ToString("0")));
        }

        [Fact]
        public void TooLittlePaidLeavesTheChequeOpen()
        {
            var cheque = _till.Cheque(_till.AddGoods("Масло", 20, 30000), 1);

            Assert.False(_till.Pay(cheque, 20000));

            using (var db = _till.Context())
                Assert.False(db.ChequePayments.Any(a => a.ChequeID == cheque));
        }

        private int Shift(SessionFormType type)
        {
            using (var form = new SessionForm(type))
            using (new Answer())
            {
                form.Show();
                Application.DoEvents();
                Till.Click(form, "button_Action_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            return Session.SessionID;
        }
    }
}
