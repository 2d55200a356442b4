/*
 * Checks SettingManager's two stores: a settings file written to a folder and loaded back, and the
 * system settings row read back after the static cache is cleared. A third test sets
 * Session.UserID to 1 and checks two deny rights. It then restores the previous user, because
 * Session is static and later tests see it.
 */
using System;
using System.IO;
using System.Reflection;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Framework
{
    // What the wizard and the settings form save: the settings file beside the program and the system settings row.
    [Collection("Database")]
    public class SettingManagerTests
    {
        private readonly SqlServerFixture _db;

        public SettingManagerTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void SettingsFileWrittenByTheWizardLoadsBack()
        {
            // A new empty folder per run, deleted in finally even when an assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), "telnevik-settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // An empty folder holds no settings file, so loading reports false.
                Assert.False(SettingManager.LoadConfigurationFile(folder, false));

                SettingManager.ConnectionString = _db.ConnectionString;
                SettingManager.CashierID = "2";
                SettingManager.SaveToFile(folder, true);
                // Clearing both values before loading proves that the values checked below came
                // from the file.
                SettingManager.ConnectionString = "";
                SettingManager.CashierID = "";

                Assert.True(SettingManager.LoadConfigurationFile(folder, true));
                Assert.Equal(_db.ConnectionString, SettingManager.ConnectionString);
                Assert.Equal("2", SettingManager.CashierID);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SavedSystemSettingsAreReadBackFromTheDatabase()
        {
            SettingManager.ConnectionString = _db.ConnectionString;
            SettingManager.DocBatchFactoryVisible = true;
            SettingManager.ProductBarcodePrefix = 33;
            SettingManager.SaveSystemSettings();

            // a new start: nothing cached
            typeof(SettingManager).GetField("_systemSettings", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);

            // With _systemSettings null, these getters have to fetch the row saved above.
            Assert.True(SettingManager.DocBatchFactoryVisible);
            Assert.Equal(33, SettingManager.ProductBarcodePrefix);
            // This test never sets ChequeBarcodePrefix, yet 22 is expected from the stored row.
            Assert.Equal(22, SettingManager.ChequeBarcodePrefix);
        }

        // The first user, the wizard's admin, may do everything: none of the rights that deny is his.
        [Fact]
        public void TheAdminIsDeniedNothing()
        {
            var user = TelneVik.Framework.Session.UserID;
            // The previous UserID is kept and put back in finally for the tests that follow.
            TelneVik.Framework.Session.UserID = 1;
            try
            {
                Assert.False(SettingManager.CanNotUserShowWholeSalePrice);
                Assert.False(SettingManager.CanNotUserShowDetailFormOnAddToCheque);
            }
            finally
            {
                TelneVik.Framework.Session.UserID = user;
            }
        }
    }
}
