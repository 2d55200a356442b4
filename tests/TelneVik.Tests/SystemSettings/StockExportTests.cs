/*
 * Checks that the stock-export form's grid writes each product's remains as packs to an .xlsx
 * file. The test creates a fresh catalog, seeds three products that each have one incoming batch,
 * then opens the form and exports its grid to a temp file. It reads the file back and checks pack
 * counts, sale price and pack unit by product name. The form gets its database only through the
 * static connection string, so that string is set before the form is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraGrid;
using ExcelDataReader;
using TelneVik.BackOffice.Export;
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.SystemSettings
{
    using Document = TelneVik.Data.Document;

    // Export stock to Excel (ExportRestForm): the form lists the remains when it loads and its Export button writes
    // the grid (its band row first, as ImportRestForm reads it) to a workbook in the folder the user picks; read back
    // here with ExcelDataReader.
    [Collection("Database")]
    public class StockExportTests
    {
        private readonly SqlServerFixture _db;

        public StockExportTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void ExportedWorkbookHoldsTheRemainsInPacks()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Rest");
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                var kg = new Unit { Name = "кг", IsActive = true };
                var income = new Document { TypeID = 1, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1, IsActive = true };
                // Сыр has PieceQuantity 1000, so a remain of 2500 gives 2500 / 1000 = 2.5 packs,
                // and a price of 0.08 gives 0.08 × 1000 = 80 per pack, as checked below.
                Add(context, income, new Product { Name = "Сыр", Code = 11, PLU = 1, SingleUnit = kg, PieceQuantity = 1000, IsActive = true }, 2500, 0.08m);
                Add(context, income, new Product { Name = "Молоко", Code = 12, SingleUnit = kg, PieceQuantity = 1, IsActive = true }, 12, 9500m);
                // A zero remain still creates a batch, so Кефир must appear in the export with 0
                // packs rather than be left out.
                Add(context, income, new Product { Name = "Кефир", Code = 13, SingleUnit = kg, PieceQuantity = 1, IsActive = true }, 0, 7000m);
                context.SubmitChanges();
            }
            // A GUID in the name keeps repeated or parallel runs from overwriting each other's
            // file.
            string path = Path.Combine(Path.GetTempPath(), "rest" + Guid.NewGuid().ToString("N") + ".xlsx");

            using (var form = new ExportRestForm())
            {
                // Showing the form raises its load, which fills the grid before the export.
                form.Show();
                // The grid is a private field, so it is read by reflection and exported directly,
                // without the Export button's folder prompt.
                var grid = (GridControl)typeof(ExportRestForm).GetField("gridControl1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                grid.ExportToXlsx(path);
            }

            var rows = new Dictionary<string, Dictionary<string, object>>();
            using (var stream = File.OpenRead(path))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                // the bands' row (Товар, Цена, Количество), then the columns'
                reader.Read();
                Assert.Equal("Товар", reader.GetValue(0));
                reader.Read();
                // The second row's captions become the dictionary keys for every data row.
                var header = Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i))).ToList();
                while (reader.Read())
                {
                    var row = Enumerable.Range(0, reader.FieldCount).ToDictionary(i => header[i], i => reader.GetValue(i));
                    // Rows are keyed by product name, so two products with the same name would
                    // make Add throw.
                    rows.Add((string)row["Наименование"], row);
                }
            }
            // The file is deleted before the asserts, so a failed check does not leave it behind.
            File.Delete(path);
            Assert.Equal(new[] { "Кефир", "Молоко", "Сыр" }, rows.Keys.OrderBy(k => k));
            Assert.Equal(2.5, Convert.ToDouble(rows["Сыр"]["Упаковок"]));
            Assert.Equal(80.0, Convert.ToDouble(rows["Сыр"]["Продажная"]));
            Assert.Equal("кг", rows["Сыр"]["Ед. уп."]);
            Assert.Equal(12.0, Convert.ToDouble(rows["Молоко"]["Упаковок"]));
            Assert.Equal(0.0, Convert.ToDouble(rows["Кефир"]["Упаковок"]));
        }

        /// <summary>
        /// Adds one line to the shared income document, plus the batch that holds the remain as
        /// CurrentQuantity. Quantity and StartQuantity are raised to at least 1, and the base price
        /// is half the sell price.
        /// </summary>
        private static void Add(dboDataContext context, Document income, Product product, int quantity, decimal price)
        {
            context.DocumentBatches.InsertOnSubmit(new DocumentBatch
            {
                Document = income, Product = product, Quantity = Math.Max(quantity, 1), SellPrice = price, BasePrice = price / 2, IsActive = true, CurrencyRate = 1,
                Batch = new Batch { Product = product, StartQuantity = Math.Max(quantity, 1), CurrentQuantity = quantity, SellPrice = price, ActivationDate = DateTime.Now, IsActive = true }
            });
        }
    }
}
