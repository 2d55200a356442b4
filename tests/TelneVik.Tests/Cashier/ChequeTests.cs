/*
 * Drives three cheque features against the test database, with goods and cheques made by the Till
 * helper: opening a paid cheque from the number in its printed barcode, resuming a deferred cheque
 * from the deferred list, and building a write-off document from a cheque. Results are read from
 * the forms' grid sources, and then from fresh data contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data.Managers;
using TelneVik.Data.Models;
using TelneVik.Report;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using Xunit;

namespace TelneVik.Tests.Cashier
{
    // The cheques of the till: the history opened by a cheque's barcode, deferring, a write-off made of a cheque.
    [Collection("Database")]
    public class ChequeTests : IDisposable
    {
        private readonly Till _till;

        public ChequeTests(SqlServerFixture db)
        {
            _till = new Till(db);
        }

        public void Dispose() => _till.Dispose();

        [Fact]
        public void ScannedChequeBarcodeShowsThatChequeWithItsLines()
        {
            var salt = _till.AddGoods("Соль", 9, 2500);
            // An earlier paid cheque of the same product, so the history must pick out the scanned
            // cheque rather than show every cheque.
            _till.Pay(_till.Cheque(salt, 1), 2500);
            var cheque = _till.Cheque(salt, 2);
            Assert.True(_till.Pay(cheque, 5000));

            // The barcode printed on the cheque names its number after the two-digit prefix.
            var barcode = new ChegueSource(cheque, System.DateTime.Now, "", new List<Basket>()).Barcode;
            using (var form = new ReportChequesView(null))
            {
                // The ten digits after the prefix are parsed as the cheque number passed to
                // OpenCheque before the form is shown.
                form.OpenCheque(int.Parse(barcode.Substring(2, 10)));
                form.Show();
                Application.DoEvents();
                var shown = (List<Cheque>)Till.Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_Cheques").DataSource;
                var lines = (List<Basket>)Till.Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_Baskets").DataSource;
                Assert.Equal(new[] { cheque }, shown.Select(s => s.ChequeID));
                // Cash is the 5000 paid: 2 at 2500.
                Assert.Equal(5000m, shown[0].Cash);
                Assert.Equal(2, lines.Single().CurrentQuantity);
            }
        }

        [Fact]
        public void DeferredChequeIsListedAndResumedAmongTheOpenOnes()
        {
            var cheque = _till.Cheque(_till.AddGoods("Сыр", 4, 60000), 1);
            using (var db = _till.Context())
            {
                // What "Отложить" does with the cheque.
                var row = db.Cheques.Single(s => s.ID == cheque);
                row.Notes = "Заберёт вечером";
                row.IsDeferred = true;
                db.SubmitChanges();
            }

            using (var form = new DeferredChequesView(null))
            {
                form.Show();
                Application.DoEvents();
                var view = Till.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "view_Cheques");
                view.FocusedRowHandle = view.LocateByValue("ID", cheque);
                // The list shows the cheque's sum, 1 × 60000; resuming it must close the form with
                // OK.
                Assert.Equal(60000m, view.GetFocusedRowCellValue("Summ"));
                Till.Click(form, "btnResume_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            using (var db = _till.Context())
            {
                var row = db.Cheques.Single(s => s.ID == cheque);
                // Resuming clears the deferred flag but keeps the note.
                Assert.False(row.IsDeferred);
                Assert.Equal("Заберёт вечером", row.Notes);
            }
        }

        [Fact]
        public void WriteOffOfAChequeTakesItsGoodsOffStockOnce()
        {
            var flour = _till.AddGoods("Мука", 10000, 9, 1000);
            var cheque = _till.Cheque(flour, 2500);
            // 10000 in stock less the 2500 on the cheque.
            Assert.Equal(7500, _till.Stock(flour));

            // The cashier window's order: the document, the cheque deleted (its goods back), the document activated.
            var writeOff = new CreateWriteOffDocument();
            // The document is made from the cheque while the cheque still exists; its number is
            // kept to find the document afterwards.
            var number = writeOff.AddNewDocumentBatchs(cheque);
            using (var db = _till.Context())
                Assert.True(ChequeManager.DeleteCheque(null, cheque, out var batchs, db, false));
            writeOff.ActivateDocument();
            writeOff.AddComment("Испорчено");

            // Deleting the cheque put its 2500 back (10000) and activating the write-off took 2500
            // off again, so stock is 7500 rather than 5000.
            Assert.Equal(7500, _till.Stock(flour));
            using (var db = _till.Context())
            {
                // TypeID 2 picks the write-off among documents that could share the number.
                var document = db.Documents.Single(s => s.Number == number && s.TypeID == 2);
                Assert.NotNull(document.ActivationDate);
                Assert.Equal("Испорчено", document.Notes);
                Assert.Equal(2500, document.DocumentBatches.Single(s => s.ParentID == flour).Quantity);
            }
        }
    }
}
