/*
 * Each test gets a fresh catalog with the units кг, шт and л from NewScale, which also sets the
 * static scale settings and a temporary export path, then adds products with stock batches through
 * Add, calls GenerateFile and compares the file read back in the scale's encoding. NewScale must
 * run before Add, as Add uses the unit ids it stores.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using TelneVik.BackOffice;
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.SystemSettings
{
    // The label-printing scales' data file (ScalesExportSettings.GenerateFile, as the scale settings, the export
    // button and the income / revaluation activation write it): a line per weighed or piece product, in the
    // scale's encoding; the label's barcode carries the prefix and the product's code, which the cashier reads.
    [Collection("Database")]
    public class ScaleExportTests
    {
        private readonly SqlServerFixture _db;
        /// <summary>
        /// Unit ids of the current catalog, set by NewScale.
        /// </summary>
        private int _kg, _pc, _litre;

        public ScaleExportTests(SqlServerFixture db)
        {
            _db = db;
        }

        private string NewScale(string name)
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, name);
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                var units = new[] { new Unit { Name = "кг", IsActive = true }, new Unit { Name = "шт", IsActive = true }, new Unit { Name = "л", IsActive = true } };
                context.Units.InsertAllOnSubmit(units);
                context.SubmitChanges();
                _kg = units[0].ID;
                _pc = units[1].ID;
                _litre = units[2].ID;
            }
            string path = Path.Combine(Path.GetTempPath(), name + Guid.NewGuid().ToString("N") + ".txt");
            // Kilograms mark weighed products and pieces piece products; litres are neither, so
            // the milk below never appears.
            SettingManager.ScaleUnit = _kg.ToString();
            SettingManager.ScalePieceUnit = _pc.ToString();
            SettingManager.ScaleBarcodePrefix = "20";
            SettingManager.ScalePieceBarcodePrefix = "23";
            SettingManager.SkipWeightProductsWithoutPLU = false;
            SettingManager.SkipPieceProductsWithoutPLU = false;
            // A temporary file named after the test plus a GUID; each test deletes its files at
            // the end.
            SettingManager.ScaleExportPath = path;
            SettingManager.ScaleEncoding1 = "1251";
            SettingManager.UseScale2 = false;
            return path;
        }

        // price: per gram on the batch, per piece; expiry date optional
        private void Add(string name, int code, int? plu, int unitId, int pieces, decimal price, int quantity, DateTime? expires = null, int daysAgo = 0)
        {
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                // An existing product with the same code is reused, so repeated Add calls give one
                // product several batches.
                var product = context.Products.FirstOrDefault(p => p.Code == code)
                    ?? new Product { Name = name, Code = code, PLU = plu, SingleUnitID = unitId, PieceQuantity = pieces, IsActive = true };
                // The line and its batch carry the same quantity and price, submitted together
                // with the batch.
                var line = new DocumentBatch { Product = product, UnitID = unitId, Quantity = quantity, SellPrice = price, IsActive = true, CurrencyRate = 1 };
                context.Batches.InsertOnSubmit(new Batch { Product = product, DocumentBatch = line, UnitID = unitId, StartQuantity = quantity, CurrentQuantity = quantity,
                    SellPrice = price, ExpireDate = expires, ActivationDate = DateTime.Now.AddDays(-daysAgo), IsActive = true });
                context.SubmitChanges();
            }
        }

        [Fact]
        public void GenerateFileWritesThreeWeighedProductsForTheScale()
        {
            string path = NewScale("Scale");
            // 0.085 per gram × 1000 = 85.00 per kilogram; the expiry date is written as
            // 15.01.2030.
            Add("Сыр голландский", 101, 1, _kg, 1000, 0.085m, 5000, new DateTime(2030, 1, 15));
            // The semicolon in the name is turned into a comma, since semicolons separate the
            // fields.
            Add("Колбаса; докторская", 102, 2, _kg, 1000, 0.062m, 3000);
            // Without a PLU its code 103 takes the PLU place, and the line comes after all those
            // with a PLU.
            Add("Яблоки", 103, null, _kg, 1000, 0.012m, 20000);
            // A piece product: prefix 23, type 1, its price 4000.00 unchanged.
            Add("Хлеб", 104, 7, _pc, 1, 4000m, 30);
            Add("Молоко", 105, 8, _litre, 1, 9500m, 24);

            ScalesExportSettings.GenerateFile();

            Assert.Equal(new[]
            {
                "PLU;Code;Prefix;Name;Price;Type;ExpireDate",
                "1;101;20;Сыр голландский;85.00;0;15.01.2030",
                "2;102;20;Колбаса, докторская;62.00;0;",
                "7;104;23;Хлеб;4000.00;1;",
                "103;103;20;Яблоки;12.00;0;"
            }, File.ReadAllLines(path, Encoding.GetEncoding(1251)));
            File.Delete(path);
        }

        // The skip settings leave out the products of their kind with no PLU; the price comes from the newest
        // batch in stock, not from a newer sold-out one; the second scale gets its own file in its own encoding.
        [Fact]
        public void ProductsWithoutPLUAreLeftOutWhereTheSettingsSaySo()
        {
            string path = NewScale("ScaleSkip");
            string path2 = path + ".2";
            // Only weighed products without a PLU are skipped: the apples drop, the bread stays
            // with its code 104 as PLU.
            SettingManager.SkipWeightProductsWithoutPLU = true;
            SettingManager.UseScale2 = true;
            SettingManager.ScaleExportPath2 = path2;
            SettingManager.ScaleEncoding2 = "866";
            // Prices 0.08, 0.09 and 0.07 per gram on batches from 3, 2 and 1 days ago; the newest
            // has no stock, so 0.09 × 1000 = 90.00 is exported.
            Add("Сыр", 101, 1, _kg, 1000, 0.08m, 1000, daysAgo: 3);
            Add("Сыр", 101, 1, _kg, 1000, 0.09m, 1000, daysAgo: 2);
            Add("Сыр", 101, 1, _kg, 1000, 0.07m, 0, daysAgo: 1);
            Add("Яблоки", 103, null, _kg, 1000, 0.012m, 20000);
            Add("Хлеб", 104, null, _pc, 1, 4000m, 30);

            ScalesExportSettings.GenerateFile();

            var expected = new[] { "PLU;Code;Prefix;Name;Price;Type;ExpireDate", "1;101;20;Сыр;90.00;0;", "104;104;23;Хлеб;4000.00;1;" };
            Assert.Equal(expected, File.ReadAllLines(path, Encoding.GetEncoding(1251)));
            // The second scale gets the same lines, read back in code page 866.
            Assert.Equal(expected, File.ReadAllLines(path2, Encoding.GetEncoding(866)));
            File.Delete(path);
            File.Delete(path2);
        }
    }
}
