/*
 * Seeds one product with two income lines, each with its own document and stock batch, on a fresh
 * catalog, then calls the static query classes, which read SettingManager.ConnectionString. The
 * assertions pin what each query returns for that data.
 */
using System;
using System.Linq;
using TelneVik.BackOffice.Queries;
using TelneVik.Data;
using DocType = TelneVik.Data.Models.DocType;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Reports
{
    using Document = TelneVik.Data.Document;

    // The back office's query classes over their resource SQL: two incomes of one product at different sell prices.
    [Collection("Database")]
    public class QueryTests
    {
        [Fact]
        public void QueriesFindTheBatchesByBarcodeAndThoseOffTheNewestPrice()
        {
            SettingManager.ConnectionString = TelneVik.Tests.BackOffice.DatabaseToolsTests.NewCatalog(_db, "Queries");
            int older;
            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                var product = new Product { Name = "Йод", Code = 77, Barcodes = "4780001", PieceQuantity = 1, IsActive = true };
                // i is 0 and 1: price 3 goes on document П-0 activated at midnight today, price 4
                // on П-1 activated an hour later, both lines with 10 pieces.
                var lines = new[] { 3m, 4m }.Select((price, i) => new DocumentBatch
                {
                    Document = new Document { TypeID = 1, Number = "П-" + i, Date = DateTime.Today, CreatedDate = DateTime.Today, CurrencyRate = 1, IsActive = true },
                    Product = product, Quantity = 10, BasePrice = 2, SellPrice = price, SettlementCurrency = "UZS", CurrencyRate = 1, IsActive = true, ActivationDate = DateTime.Today.AddHours(i),
                    Batch = new Batch { Product = product, StartQuantity = 10, CurrentQuantity = 10, ActivationDate = DateTime.Today.AddHours(i), IsActive = true }
                }).ToList();
                db.DocumentBatches.InsertAllOnSubmit(lines);
                db.SubmitChanges();
                // The id of the price-3 line, filled in by SubmitChanges.
                older = lines[0].ID;
            }

            // Only the older line is off the newest sell price, so the single result is its id
            // with 4, the price it would take.
            var reprice = BatchQueries.Get(new BatchQueries.Filter { Currency = "UZS" }).Single();
            Assert.Equal((older, 4m), (reprice.DocBatchId, reprice.SellPrice.Value));
            Assert.True(BatchQueries.AnyBatchsWithDiffPriceQuery(new BatchQueries.Filter { Currency = "UZS" }));
            // The barcode finds both batches of the one product.
            Assert.Equal(2, GetBatchesByBarcode.Get(new GetBatchesByBarcode.Filter("4780001")).Count);
            // "77" matches the product's Code, not a barcode: 10 + 10 = 20 pieces.
            Assert.Equal(20m, GetBatchesByBarcode.Get(new GetBatchesByBarcode.Filter("77")).Sum(s => s.Quantity));
            // Income documents come back П-1 first, the reverse of the order they were inserted.
            Assert.Equal(new[] { "П-1", "П-0" }, DocQueries.Get(new DocQueries.Filter { DocType = DocType.Income }).Select(s => s.Number));
            Assert.Equal("Йод", ProductQueries.Get().Single().Name);
        }

        private readonly SqlServerFixture _db;

        public QueryTests(SqlServerFixture db)
        {
            _db = db;
        }
    }
}
