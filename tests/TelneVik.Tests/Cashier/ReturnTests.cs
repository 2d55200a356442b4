using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data.Managers;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using TelneVik.Tradepoint.FilterForms;
using Xunit;

namespace TelneVik.Tests.Cashier
{
    // Returns of goods sold on an earlier cheque: as a return line of a new cheque, and as a return document.
    [Collection("Database")]
    public class ReturnTests : IDisposable
    {
        private readonly Till _till;

        public ReturnTests(SqlServerFixture db)
        {
            _till = new Till(db);
        }

        public void Dispose() => _till.Dispose();

        [Fact]
        public void ReturnedLineComesBackToStockAndTheCashGoesOut()
        {
            var juice = _till.AddGoods("Сок", 10, 15000);
            var sale = _till.Cheque(juice, 3);
            Assert.True(_till.Pay(sale, 45000));
            var sold = BasketForReturn.GetSoldBaskets(DateTime.Today, DateTime.Today).Single(s => s.ChequeNumber == sale);
            Assert.Equal(new[] { 3, 1 }, new[] { sold.OldQuantity, sold.CurrentQuantity });

            // What the cashier window does with a line the return dialog hands over.
            var refund = _till.Cheque();
            using (var db = _till.Context())
                Assert.True(ChequeBasketManager.AddReturnToBasket(refund, sold.ID, db, sold.CurrentQuantity, sold.SoldPrice));
            Assert.Equal(7, _till.Stock(juice));
            Assert.True(_till.Pay(refund, -15000));

            Assert.Equal(8, _till.Stock(juice));
            using (var db = _till.Context())
                Assert.Equal(-15000m, db.ChequePayments.Single(s => s.ChequeID == refund).Price);
            Assert.Equal(2, BasketForReturn.GetSoldBaskets(DateTime.Today, DateTime.Today).Single(s => s.ChequeNumber == sale).OldQuantity);
        }

        [Fact]
        public void ReturnDocumentOfAChequePutsItsLinesBackAsNewStock()
        {
            var soap = _till.AddGoods("Мыло", 5, 4000);
            var sale = _till.Cheque(soap, 2);
            Assert.True(_till.Pay(sale, 8000));

            var lines = SoldDocumentBatchsSelectForm.GetSoldBatchs(sale);
            Assert.Equal(2m, lines.Single().Quantity2);
            lines.Single().Quantity = 1;
            // The cashier's window opens it and reloads its stock once the return is accepted.
            using (var cashier = new CashierForm())
            using (var form = new ReturnGoodsDocumentForm(cashier, sale, lines))
            using (new Answer())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(4000m, Till.Field<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(form, "DocumentBatchGridView").GetRowCellValue(0, "ReturnSellSum"));
                Till.Click(form, "button_Accept_ItemClick");
            }

            using (var db = _till.Context())
            {
                var returned = db.DocumentBatches.Single(s => s.ParentID == soap && s.Document.TypeID == 5);
                Assert.Equal(new[] { 1, 1 }, new[] { returned.Quantity, returned.Batch.CurrentQuantity });
                Assert.Equal(1, db.ChequeBaskets.Single(s => s.ChequeID == sale).ReturnQuantity);
            }
            Assert.Equal(1m, SoldDocumentBatchsSelectForm.GetSoldBatchs(sale).Single().Quantity2);
        }
    }
}
