/*
 * SettingManager keeps the system settings in the static field _systemSettings; Restart sets it to
 * null by reflection so the next SettingsForm reads them from the catalog again. The first test
 * saves three check boxes and reopens the form; the second sets a VAT rate and presses the
 * all-products button, answering its message box through Dialogs.Answering.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tests.References;
using Xunit;

namespace TelneVik.Tests.SystemSettings
{
    // The system settings form (MainForm: Настройка системы → SettingsForm): what is saved is what it shows after a
    // restart; "set VAT on all products" writes the spin's rate onto every product.
    [Collection("Database")]
    public class SettingsFormTests
    {
        private readonly SqlServerFixture _db;

        public SettingsFormTests(SqlServerFixture db)
        {
            _db = db;
        }

        // a new start: nothing cached
        private static void Restart() =>
            typeof(SettingManager).GetField("_systemSettings", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);

        [Fact]
        public void SavedSettingsAreShownAfterARestart()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "SettingsForm");
            // Cleared after switching catalog, so the form cannot show settings left cached by an
            // earlier test.
            Restart();
            using (var form = new SettingsForm())
            {
                form.Show();
                // A fresh catalog starts with weight unchecked.
                Assert.False(Dialogs.Find<CheckEdit>(form, "check_Weight").Checked);
                Dialogs.Find<CheckEdit>(form, "check_Weight").Checked = true;
                Dialogs.Find<CheckEdit>(form, "check_ShowRest").Checked = true;
                Dialogs.Find<CheckEdit>(form, "check_UseDidox").Checked = true;
                // Saving succeeds with DialogResult.OK.
                Dialogs.Find<SimpleButton>(form, "SaveButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // Cleared again so the second form must show what was saved rather than a cached copy.
            Restart();
            using (var form = new SettingsForm())
            {
                form.Show();
                Assert.True(Dialogs.Find<CheckEdit>(form, "check_Weight").Checked);
                Assert.True(Dialogs.Find<CheckEdit>(form, "check_ShowRest").Checked);
                Assert.True(Dialogs.Find<CheckEdit>(form, "check_UseDidox").Checked);
                // A box left untouched stays unchecked.
                Assert.False(Dialogs.Find<CheckEdit>(form, "check_Volume").Checked);
            }
        }

        [Fact]
        public void SetVatOnAllProductsWritesTheRateOntoEveryProduct()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Vat");
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                // VAT null, 0, and 20 on an inactive product: all three become 15, the inactive
                // one too.
                context.Products.InsertAllOnSubmit(new[]
                {
                    new Product { Name = "Хлеб", PieceQuantity = 1, IsActive = true },
                    new Product { Name = "Сыр", PieceQuantity = 1000, VAT = 0, IsActive = true },
                    new Product { Name = "Мыло", PieceQuantity = 1, VAT = 20, IsActive = false }
                });
                context.SubmitChanges();
            }

            using (var form = new SettingsForm())
            {
                form.Show();
                // The tab page with the VAT controls is selected, as a user would do before using
                // them.
                Dialogs.Find<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Dialogs.Find<XtraTabPage>(form, "xtraTabPage3");
                Dialogs.Find<SpinEdit>(form, "spin_VAT").Value = 15;
                // Exactly one message box appears and is answered OK.
                Assert.Equal(1, Dialogs.Answering(DialogResult.OK, () => Dialogs.Find<SimpleButton>(form, "button_SetProductsVAT").PerformClick()));
            }

            // The VAT column reads back as byte?.
            using (var context = new dboDataContext(SettingManager.ConnectionString))
                Assert.Equal(new byte?[] { 15, 15, 15 }, context.Products.Select(p => p.VAT).ToArray());
        }
    }
}
