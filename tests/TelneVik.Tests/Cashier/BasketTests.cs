/*
 * Cashier-side tests, each on its own Till created in the constructor and disposed after the test.
 * An order entered through the order form must appear as a named basket. An express panel shortcut
 * set up with a barcode must be saved and hand that barcode to a click on a reloaded panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using TelneVik.Tradepoint.Orders;
using Xunit;

namespace TelneVik.Tests.Cashier
{
    // Orders and named baskets, and the express panel's buttons.
    [Collection("Database")]
    public class BasketTests : IDisposable
    {
        private readonly Till _till;

        public BasketTests(SqlServerFixture db)
        {
            _till = new Till(db);
        }

        public void Dispose() => _till.Dispose();

        [Fact]
        public void OrderIsKeptAsANamedBasketInUnitsAtTheUnitPrice()
        {
            var rice = _till.AddGoods("Рис", 50000, 16, 1000);
            int product;
            using (var db = _till.Context())
                product = db.DocumentBatches.Single(s => s.ID == rice).ProductID;

            using (var form = new OrderItemDetailView())
            {
                form.Show();
                // The text typed as the order becomes the basket's name, which is looked up below.
                Till.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "combo_Order").Text = "Заказ Алиевой";
                Till.Field<DevExpress.XtraEditors.LookUpEdit>(form, "look_Product").EditValue = product;
                Till.Field<DevExpress.XtraEditors.CalcEdit>(form, "calc_Quantity").EditValue = 1.5m;
                Till.Click(form, "btnOk_Click");
            }

            var item = MobileBasketView.GetBaskets().Single(s => s.Name == "Заказ Алиевой").Items.Single();
            // The order is 1.5 units at 16000 each; in pieces that is 1.5 × 1000 = 1500.
            Assert.Equal(new[] { 16000m, 1.5m }, new[] { item.Price, item.Quantity });
            // The cashier takes it into a cheque in pieces.
            Assert.Equal(1500, item.PieceQuantity);
        }

        [Fact]
        public void ExpressPanelButtonSetUpWithABarcodeHandsItOver()
        {
            using (var form = new Form())
            {
                var panel = new ExpressPanel();
                form.Controls.Add(panel);
                form.Show();
                panel.LoadShortcutsFromDatabase(null);
                panel.OnSettingsMode();
                // In settings mode "+" opens the shortcut dialog. Answer is given that dialog's OK
                // button name and a step that types the barcode into it.
                using (new Answer("simpleButtonOK", f => (Till.Field<DevExpress.XtraEditors.TextEdit>(f, "textEditBarcode").Text = "4780000000017") != null))
                    Button(panel, "+").PerformClick();
                panel.OffSettingsMode();

                // A second panel that loads from the database finds the shortcut only if the first
                // panel saved it.
                var again = new ExpressPanel();
                form.Controls.Add(again);
                again.LoadShortcutsFromDatabase(null);
                string clicked = null;
                again.ShortcutClicked += shortcut => clicked = shortcut.Barcode;
                Button(again, "4780000000017").PerformClick();
                Assert.Equal("4780000000017", clicked);
            }
        }

        /// <summary>
        /// The buttons sit in the panel's first child control. Last takes the newest one with the
        /// given text, so a button added after an older one with the same text is found.
        /// </summary>
        private static Button Button(Control panel, string text) =>
            panel.Controls[0].Controls.OfType<Button>().Last(w => w.Text == text);
    }
}
