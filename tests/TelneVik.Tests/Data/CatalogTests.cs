using System;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using TelneVik.Data;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Data
{
    [Collection("Database")]
    public class CatalogTests
    {
        private readonly SqlServerFixture _db;

        public CatalogTests(SqlServerFixture db)
        {
            _db = db;
        }

        // The catalog made by CreateDatabase() has the tables the code's own SQL names (Batchs,
        // DocumentBatchs, Products): a stock batch written through LINQ to SQL reads back through
        // Dapper as BatchesQueries.LoadByBarcode reads it.
        [Fact]
        public void RowsWrittenThroughLinqToSqlReadBackThroughTheRawSqlNames()
        {
            using (var db = new dboDataContext(_db.ConnectionString))
            {
                var product = new Product { Name = "Сыр", Barcodes = "4780001;4780002", PieceQuantity = 1000, IsActive = true };
                db.DocumentBatches.InsertOnSubmit(new DocumentBatch
                {
                    Product = product, Quantity = 2500, BasePrice = 0.05m, SellPrice = 0.07m, IsActive = true,
                    Batch = new Batch { Product = product, StartQuantity = 2500, CurrentQuantity = 2500, SellPrice = 0.07m, ActivationDate = DateTime.Today, IsActive = true }
                });
                db.SubmitChanges();
            }

            var batch = new SqlConnection(_db.ConnectionString).Query<Batch>(@"
SELECT	batch.*
FROM	Batchs batch
JOIN	DocumentBatchs docBatch ON batch.DocumentBatchID = docBatch.ID
JOIN	Products product ON batch.ProductID = product.ID
WHERE	product.Barcodes LIKE '%' + @Barcode + '%'", new { Barcode = "4780002" }).Single();

            Assert.Equal(2500, batch.CurrentQuantity);
            Assert.Equal(0.07m, batch.SellPrice);
        }
    }
}
