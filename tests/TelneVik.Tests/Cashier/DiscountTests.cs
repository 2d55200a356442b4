using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using Xunit;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tests.Cashier
{
    // The cheque discount of the payment form: the discount dialog lowers the sum to pay.
    [Collection("Database")]
    public class DiscountTests : IDisposable
    {
        private readonly Till _till;

        public DiscountTests(SqlServerFixture db)
        {
            _till = new Till(db);
        }

        public void Dispose()
        {
            UserSettingsRead(null);
            _till.Dispose();
        }

        [Fact]
        public void DiscountLowersTheSumToPayAndIsKeptAsAPayment()
        {
            var cheque = _till.Cheque(_till.AddGoods("Чай", 20, 30000), 2);
            AllowDiscount(20);

            Assert.True(_till.Pay(cheque, 54000, 0, form =>
            {
                using (new Answer("btnOk", f => f is DiscountForm && Type(f, "calcDiscountAmount", 6000)))
                    Till.Click(form, "button_SetDiscount_Click");
            }));

            using (var db = _till.Context())
                Assert.Equal(new[] { "0:6000", "1:54000" }, db.ChequePayments.Where(w => w.ChequeID == cheque).OrderBy(o => o.TypeID).ToList()
                    .Select(s => s.TypeID + ":" + s.Price.Value.ToString("0")));
        }

        // A discount above the lines' margin (2 × (30 000 − 15 000)) is not given: neither the sum nor the lines' prices.
        [Fact]
        public void DiscountAboveTheMarginLeavesTheLinesAtTheirPrice()
        {
            var cheque = _till.Cheque(_till.AddGoods("Кофе", 20, 30000), 2);
            AllowDiscount(100);

            Assert.True(_till.Pay(cheque, 60000, 0, form =>
            {
                using (new Answer("btnOk", f => f is DiscountForm && Type(f, "calcDiscountAmount", 40000)))
                    Till.Click(form, "button_SetDiscount_Click");
            }));

            using (var db = _till.Context())
                Assert.Equal(30000m, db.ChequeBaskets.Single(s => s.ChequeID == cheque).SoldPrice);
        }

        private static bool Type(object form, string field, decimal amount)
        {
            Till.Type(Till.Field<CalcEdit>(form, field), amount);
            return true;
        }

        // As the back office's user form saves them: the cashier may give a cheque discount of up to max percent.
        private static void AllowDiscount(decimal max)
        {
            var settings = new Settings();
            settings["CanUserSetDiscountForCheque"] = true.ToString();
            settings["ChequeDiscountMaxValue"] = max.ToString();
            var cashier = Session.UserID;
            Session.UserID = 1;
            typeof(SettingManager).GetMethod("SaveUserSetting", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { cashier, settings });
            Session.UserID = cashier;
            UserSettingsRead(null);
        }

        // The settings of the signed-in user as last read (read again when null).
        private static void UserSettingsRead(Settings settings) =>
            typeof(SettingManager).GetField("_userSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, settings);
    }
}
