/*
 * Checks two cashier report forms against data written to the test database through the Till
 * helper. Each test makes cheques and payments, opens the form, lets it load, and reads the grid's
 * rows or data source back through Till.Field. The sales test covers quantities turned into units
 * and the cheque list of one product. The debt test covers which payment rows appear for the
 * current session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint.Reports.DebtRepayments;
using TelneVik.Tradepoint.Reports.SalesByProductReport;
using Xunit;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tests.Cashier
{
    // The cashier's two reports for today: sales by product, and debts paid in the shift.
    [Collection("Database")]
    public class CashierReportTests : IDisposable
    {
        private readonly Till _till;

        public CashierReportTests(SqlServerFixture db)
        {
            // xUnit builds the class, and so a new Till, for each test, and calls Dispose after
            // it.
            _till = new Till(db);
        }

        public void Dispose() => _till.Dispose();

        [Fact]
        public void SalesByProductShowsTodaysUnitsAndSumsAndTheChequesOfAProduct()
        {
            var nuts = _till.AddGoods("Орехи", 10000, 120, 1000);
            var first = _till.Cheque(nuts, 2500);
            // 2500 at 120 each is 300000; the second cheque adds 500 for 60000, so the product has
            // 3000 sold in all.
            Assert.True(_till.Pay(first, 300000));
            Assert.True(_till.Pay(_till.Cheque(nuts, 500), 60000));

            using (var form = new SalesByProductReportForm())
            {
                form.Show();
                Application.DoEvents();
                var view = Till.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "view_Products");
                view.FocusedRowHandle = view.LocateByValue("Name", "Орехи");
                var row = (SalesByProduct.Product)view.GetFocusedRow();
                // 3000 sold at 1000 per unit shows as 3 units, while the sum stays 300000 + 60000
                // = 360000.
                Assert.Equal(new[] { 3m, 360000m }, new[] { row.SalesQuantity, row.SalesAmount });
                var cheques = (List<SalesByProduct.Cheque>)Till.Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_Cheques").DataSource;
                Assert.Equal(300000m, cheques.Single(s => s.Number == first).Amount);
            }
        }

        [Fact]
        public void DebtClosingListsThePaymentsTakenOnDebtsInTheShift()
        {
            var cheque = _till.Cheque(_till.AddGoods("Плита", 2, 900000), 1);
            using (var db = _till.Context())
            {
                // Sold on credit yesterday, 400000 of it paid today in cash.
                var row = db.Cheques.Single(s => s.ID == cheque);
                // The two rows add up to the 900000 price: 500000 of debt (type -1) dated
                // yesterday and 400000 in cash today, both in the current session.
                row.IsPaid = true;
                db.ChequePayments.InsertAllOnSubmit(new[]
                {
                    new ChequePayment { ChequeID = cheque, SessionID = Session.SessionID, TypeID = -1, Price = 500000, Date = DateTime.Now.AddDays(-1), CurrencyRate = 1 },
                    new ChequePayment { ChequeID = cheque, SessionID = Session.SessionID, TypeID = 1, Price = 400000, Date = DateTime.Now, CurrencyRate = 1 },
                });
                db.SubmitChanges();
            }

            using (var form = new DebtClosingReportForm())
            {
                form.Show();
                Till.Field<DevExpress.XtraEditors.CheckEdit>(form, "check_Session").Checked = true;
                Till.Click(form, "btnShow_Click");
                var payments = (List<DebtRepaymentReport.Payment>)Till.Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_Payments").DataSource;
                // Only the cash row is expected; the debt row of the same cheque must not appear.
                Assert.Equal(new[] { "Наличные:400000" }, payments.Where(w => w.ChequeNumber == cheque).Select(s => s.TypeName + ":" + s.Amount.ToString("0")));
            }
        }
    }
}
