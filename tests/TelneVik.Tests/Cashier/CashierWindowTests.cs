using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using Xunit;

namespace TelneVik.Tests.Cashier
{
    // The cashier's window over its open cheques, as the program shows it: its cheque grid in the user's font, the
    // grid's row button that takes a line off the cheque, and its payment form's bonus.
    [Collection("Database")]
    public class CashierWindowTests : IDisposable
    {
        private readonly Till _till;

        public CashierWindowTests(SqlServerFixture db)
        {
            _till = new Till(db);
        }

        public void Dispose()
        {
            typeof(SettingManager).GetField("_userSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            _till.Dispose();
        }

        // The window shown with the till's open cheques (Обновить), the cheque grid's table.
        private static DataGridView ChequeTable(CashierForm cashier)
        {
            cashier.Show();
            Application.DoEvents();
            Till.Click(cashier, "btnRefresh_ItemClick");
            Application.DoEvents();
            return Till.Field<GridControl>(cashier, "ChequeGridControl").Controls.OfType<DataGridView>().Single();
        }

        [Fact]
        public void TheChequeGridsHeadersGrowWithTheUsersFont()
        {
            _till.Cheque(_till.AddGoods("Хлеб", 5, 3000), 1);
            SettingManager.UserFontSize = "16";
            using (var cashier = new CashierForm())
            {
                var table = ChequeTable(cashier);
                Assert.True(table.ColumnHeadersHeight > table.ColumnHeadersDefaultCellStyle.Font.Height, "the captions fit the header row");
            }
        }

        [Fact]
        public void TheRowButtonTakesTheLineOffTheCheque()
        {
            var milk = _till.AddGoods("Молоко", 5, 9000);
            var cheque = _till.Cheque(milk, 2);
            using (var cashier = new CashierForm())
            {
                var table = ChequeTable(cashier);
                var column = table.Columns.OfType<DataGridViewButtonColumn>().Single();
                table.CurrentCell = table[column.Index, 0];
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(table, new object[] { new DataGridViewCellEventArgs(column.Index, 0) });
            }

            using (var db = _till.Context())
                Assert.False(db.ChequeBaskets.Any(s => s.ChequeID == cheque));
            Assert.Equal(5, _till.Stock(milk));
        }

        // A line edited in its detail form (double click) whose batch may no longer be sold, having expired since it was
        // added, stays on the cheque as it was.
        [Fact]
        public void AnEditedLineThatCanNoLongerBeSoldStaysOnTheCheque()
        {
            var kefir = _till.AddGoods("Кефир", 5, 8000);
            var cheque = _till.Cheque(kefir, 2);
            using (var db = _till.Context())
            {
                db.Batches.Single(s => s.DocumentBatchID == kefir).ExpireDate = DateTime.Today.AddDays(-1);
                db.SubmitChanges();
            }

            SettingManager.CanCashierSellExpiredProducts = false;
            try
            {
                using (var cashier = new CashierForm())
                using (new Answer("btnOk"))
                {
                    ChequeTable(cashier);
                    Till.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cashier, "ChequeGridView").FocusedRowHandle = 0;
                    Till.Click(cashier, "ChequeGridControl_DoubleClick");
                }
            }
            finally
            {
                SettingManager.CanCashierSellExpiredProducts = true;
            }

            using (var db = _till.Context())
                Assert.Equal(2, db.ChequeBaskets.Single(s => s.ChequeID == cheque).Quantity);
            Assert.Equal(3, _till.Stock(kefir));
        }

        // A bonus customer's «ИЗ БОНУСА» in the payment form pays from the bonus no more than the balance (a 450 bonus
        // earned on an earlier cheque against 10 000 due); cash pays the rest.
        [Fact]
        public void TheBonusPaysNoMoreThanTheBalance()
        {
            var coffee = _till.AddGoods("Кофе", 5, 10000);
            int earlier = _till.Cheque(coffee, 1), cheque = _till.Cheque(coffee, 1);
            using (var db = _till.Context())
            {
                var customer = new TelneVik.Data.Customer { Name = "Бонусов", DiscountType = 1, IsActive = true };
                db.Customers.InsertOnSubmit(customer);
                db.SubmitChanges();
                foreach (var row in db.Cheques.Where(s => s.ID == earlier || s.ID == cheque))
                    row.CustomerId = customer.ID;
                db.ChequeBaskets.Single(s => s.ChequeID == earlier).CashBack = 450;
                db.SubmitChanges();
            }

            Assert.True(_till.Pay(cheque, 9550, first: form =>
            {
                Till.Click(form, "label_HeaderFromBalance_Click");
                Assert.Equal(450m, Till.Field<DevExpress.XtraEditors.SpinEdit>(form, "calc_FromBalance").Value);
            }));
            using (var db = _till.Context())
                Assert.Equal(450m, db.ChequePayments.Single(s => s.ChequeID == cheque && s.TypeID == 3).Price);
        }
    }
}
