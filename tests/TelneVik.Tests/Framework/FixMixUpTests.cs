/*
 * Inserts three batches of one product, oldest first: one sold below zero and two with stock. It
 * runs FixMixUp for that product and checks every batch's quantity afterwards. FixMixUp is built
 * from the product ID list alone, and SettingManager.ConnectionString is set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Features;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Framework
{
    // The mix-up fix after an income with negative sales allowed: what was sold below zero is taken from the
    // batches of the same product that have stock, oldest first.
    [Collection("Database")]
    public class FixMixUpTests
    {
        private readonly SqlServerFixture _db;

        public FixMixUpTests(SqlServerFixture db)
        {
            _db = db;
        }

        /// <summary>
        /// The line's Quantity is kept at least 1 even when the batch is negative. For example, -7
        /// gives a line of 1 and a batch with StartQuantity 1 and CurrentQuantity -7.
        /// </summary>
        private static Batch NewBatch(Product product, int quantity, DateTime activated)
        {
            var line = new DocumentBatch { Product = product, Quantity = Math.Max(quantity, 1), SellPrice = 5m, IsActive = true };
            return new Batch { Product = product, DocumentBatch = line, StartQuantity = line.Quantity, CurrentQuantity = quantity, ActivationDate = activated, IsActive = true };
        }

        [Fact]
        public void OversoldBatchIsCoveredFromTheOldestBatchesWithStock()
        {
            SettingManager.ConnectionString = _db.ConnectionString;
            int productId;
            int[] ids;
            using (var db = new dboDataContext(_db.ConnectionString))
            {
                var product = new Product { Name = "Сок", PieceQuantity = 1, IsActive = true };
                // Activation dates order the batches: -7 nine days ago, 4 five days ago, 10 today.
                var batches = new[] { NewBatch(product, -7, DateTime.Today.AddDays(-9)), NewBatch(product, 4, DateTime.Today.AddDays(-5)), NewBatch(product, 10, DateTime.Today) };
                db.Batches.InsertAllOnSubmit(batches);
                db.SubmitChanges();
                productId = product.ID;
                ids = batches.Select(b => b.ID).ToArray();
            }

            // Fix is expected to return 1 for this setup of one product with one oversold batch.
            Assert.Equal(1, new FixMixUp(new List<int> { productId }).Fix());

            using (var db = new dboDataContext(_db.ConnectionString))
            {
                // The 7 sold below zero come from the oldest stock first. All 4 of the five-day
                // batch are taken, then 3 of today's 10, so -7, 4, 10 become 0, 0, 7.
                Assert.Equal(new[] { 0, 0, 7 }, ids.Select(id => db.Batches.Single(b => b.ID == id).CurrentQuantity).ToArray());
                // The middle batch, now emptied, has its document line closed.
                Assert.NotNull(db.Batches.Single(b => b.ID == ids[1]).DocumentBatch.ClosedDate);
            }
        }
    }
}
