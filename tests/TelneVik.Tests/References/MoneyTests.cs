/*
 * Drives the currency and payment forms as a user would and reads what they saved back through the
 * list views' grid data sources and through dboDataContext. Each test first points the static
 * SettingManager.ConnectionString at a fresh catalog; the forms, views and contexts created
 * afterwards read from it. The payment tests seed a default currency and a supplier with Seed,
 * fill the fields with Type or by setting EditValue, and press Сохранить through Save. The payment
 * test swaps the thread culture and restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TelneVik.BackOffice.SingleObjectAddEditForms;
using TelneVik.BackOffice.Views;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using Xunit;
using static TelneVik.Tests.References.Dialogs;
using Payment = TelneVik.Data.Models.Payment;

namespace TelneVik.Tests.References
{
    // The money jobs: currencies (SingleCurrencyForm, CurrenciesView) and payments to contractors (SinglePaymentAddForm,
    // SinglePaymentEditForm, PaymentsView).
    [Collection("Database")]
    public class MoneyTests
    {
        /// <summary>
        /// Shared through the "Database" collection, whose tests xUnit never runs in parallel with
        /// each other.
        /// </summary>
        private readonly SqlServerFixture _db;

        public MoneyTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void CurrencyAddedWithARateIsListedAndConvertsAtTheRateSetLater()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Currency");

            // A null model opens the form for adding; a successful save leaves DialogResult.Yes on
            // it.
            Assert.Equal(DialogResult.Yes, SaveCurrency(new SingleCurrencyForm(null), "USD", "Доллар США", 12650));
            var usd = ListedCurrencies().Single(c => c.Code == "USD");
            Assert.Equal(12650m, usd.Rate);
            Assert.True(usd.IsActive);

            // Passing the listed model opens the same form for editing; Single on the next line
            // proves the save changed the USD row rather than adding a second one.
            Assert.Equal(DialogResult.Yes, SaveCurrency(new SingleCurrencyForm(usd), "USD", "Доллар США", 12700));
            usd = ListedCurrencies().Single(c => c.Code == "USD");
            // Worked number: 10 × 12700 = 127000, so the conversion uses the edited rate, not the
            // first 12650, which would give 126500.
            using (var db = new dboDataContext(SettingManager.ConnectionString))
                Assert.Equal(127000m, TelneVik.CurrencyManager.ExchangeToDefault(10, usd.Code, usd.Rate, db));
        }

        // Typed as the user does, under the culture the back office's start sets (ru-RU, no currency symbol): the
        // bound payment takes the amount when the click on Сохранить moves the focus.
        [Fact]
        public void SupplierPaymentIsRecordedListedAndEdited()
        {
            int supplierId = Seed("Payments");
            var culture = Thread.CurrentThread.CurrentCulture;
            // "ru-Ru" resolves to ru-RU because culture names ignore case; the original culture is
            // restored in finally so later tests on this thread parse numbers as before.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru") { NumberFormat = { CurrencySymbol = "" } };
            try
            {
                var form = new SinglePaymentAddForm(null);
                form.Show();
                // The supplier is picked by setting the lookup's value to the id Seed returned.
                Find<GridLookUpEdit>(form, "ContractorLookUpEdit").EditValue = supplierId;
                Type(Find<CalcEdit>(form, "AmountCalcEdit"), "500000");
                Save(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);

                var payment = ListedPayments().Single();
                Assert.Equal("ООО Поставщик", payment.Contractor);
                Assert.Equal(500000m, payment.Amount);
                // No currency was chosen on the form; the payment carries UZS, the only currency
                // Seed inserted.
                Assert.Equal("UZS", payment.Currency);

                // Turned into money received (Приход): kept with a minus, as a new one would be.
                var edit = new SinglePaymentEditForm(payment.Id);
                edit.Show();
                Type(Find<CalcEdit>(edit, "AmountCalcEdit"), "450000");
                // Index 1 is the Приход side; the 450000 typed above is expected back as -450000.
                Find<RadioGroup>(edit, "radio_Direction").SelectedIndex = 1;
                Save(edit);
                Assert.Equal(DialogResult.OK, edit.DialogResult);
                edit.Close(); // as OK closes the dialog shown modally
                Assert.Equal(-450000m, ListedPayments().Single().Amount);
                // With UZS at rate 1, AmountInDefaultCurrency equals the signed amount: -450000 ×
                // 1.
                using (var db = new dboDataContext(SettingManager.ConnectionString))
                    Assert.Equal(-450000m, db.Payments.Single().AmountInDefaultCurrency);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PaymentWithoutAnAmountIsRefused()
        {
            // Only the fresh catalog is needed; the supplier id is not used.
            Seed("PaymentRefused");

            var form = new SinglePaymentAddForm(null);
            form.Show();
            // Clicked with nothing typed, so the amount field stays empty.
            Find<SimpleButton>(form, "button_Save").PerformClick();

            // None means the form stayed open and the payment was refused; ListedPayments confirms
            // nothing reached the table.
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Empty(ListedPayments());
            form.Close();
        }

        // A catalog with the default currency (rate 1) and a supplier, as the connection wizard leaves one.
        private int Seed(string catalog)
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, catalog);
            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                // Rate 1 makes UZS the currency amounts convert into unchanged.
                db.Currencies.InsertOnSubmit(new Currency { Code = "UZS", Name = "сум", CurrencyRate = 1, IsActive = true });
                var supplier = new Supplier { Name = "ООО Поставщик", IsActive = true };
                db.Suppliers.InsertOnSubmit(supplier);
                db.SubmitChanges();
                // LINQ to SQL fills the identity ID during SubmitChanges, so the id is readable
                // only after it.
                return supplier.ID;
            }
        }

        // Typed into the field's text box, as the keys do (the editor's own value changes only with the text).
        private static void Type(BaseEdit editor, string text)
        {
            editor.Focus();
            // Setting the inner text box's Text goes through the editor's parsing under the
            // current culture, unlike assigning EditValue.
            editor.InnerControl.Controls.OfType<TextBox>().Single().Text = text;
        }

        // The click moves the focus to the button first: the field left is validated.
        private static void Save(Form form)
        {
            var save = Find<SimpleButton>(form, "button_Save");
            save.Focus();
            save.PerformClick();
        }

        private static DialogResult SaveCurrency(SingleCurrencyForm form, string code, string name, decimal rate)
        {
            form.Show();
            Find<TextEdit>(form, "text_Code").Text = code;
            Find<TextEdit>(form, "text_Name").Text = name;
            // EditValue is assigned directly, so no text parsing or culture is involved for the
            // rate.
            Find<CalcEdit>(form, "calc_Rate").EditValue = rate;
            Find<SimpleButton>(form, "button_Save").PerformClick();
            return form.DialogResult;
        }

        private static List<CurrencyListModel> ListedCurrencies()
        {
            var view = new CurrenciesView();
            view.UpdateView();
            // The cast throws if the view binds its grid to anything but a
            // List<CurrencyListModel>.
            return (List<CurrencyListModel>)view.Controls.OfType<GridControl>().Single().DataSource;
        }

        private static List<Payment> ListedPayments()
        {
            var view = new PaymentsView();
            view.UpdateView();
            // Find with true searches nested controls, since the grid named "grid" may not sit
            // directly on the view.
            return (List<Payment>)view.Controls.Find("grid", true).OfType<GridControl>().Single().DataSource;
        }
    }
}
