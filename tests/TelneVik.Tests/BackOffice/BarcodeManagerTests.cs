/*
 * Checks the check-digit repair across the three places a barcode is stored: a product's
 * newline-separated list, a document batch and its batch. Thirteen-digit codes get their last
 * digit replaced by the EAN-13 check digit, and codes of other lengths are left as they are.
 */
using System;
using System.Linq;
using TelneVik.BackOffice.Managers;
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.BackOffice
{
    // MainForm's Migrate ends with BarcodeManager.FixExistsBarcodesCheckSum.
    [Collection("Database")]
    public class BarcodeManagerTests
    {
        private readonly SqlServerFixture _db;

        public BarcodeManagerTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void ThirteenDigitBarcodesGetTheirEan13CheckDigitAndOthersStay()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Barcodes");
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                // Traced: 478000000001 weighs 4+7·3+8+1·3 = 36, so its check digit is 4 and it
                // becomes 4780000000014. 460000000001 weighs 25 and becomes 4600000000015. The
                // eight-digit 12345678 must come back unchanged.
                var product = new Product { Name = "Сок", PieceQuantity = 1, IsActive = true, Barcodes = "4780000000011\r\n12345678\r\n4600000000014" };
                context.DocumentBatches.InsertOnSubmit(new DocumentBatch
                {
                    Product = product, Quantity = 1, IsActive = true, CurrencyRate = 1, Barcode = "4780000000011",
                    Batch = new Batch { Product = product, StartQuantity = 1, CurrentQuantity = 1, ActivationDate = DateTime.Today, IsActive = true, Barcode = "4780000000011" }
                });
                context.SubmitChanges();
            }

            BarcodeManager.FixExistsBarcodesCheckSum();

            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                Assert.Equal("4780000000014\r\n12345678\r\n4600000000015", context.Products.Single().Barcodes);
                Assert.Equal("4780000000014", context.DocumentBatches.Single().Barcode);
                Assert.Equal("4780000000014", context.Batches.Single().Barcode);
            }
        }
    }
}
