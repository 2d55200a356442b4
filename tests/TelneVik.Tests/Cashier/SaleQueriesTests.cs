using System;
using System.Linq;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint.Queries;
using Xunit;

namespace TelneVik.Tests.Cashier
{
    // The cashier's look-ups of goods as the cashier window makes them: by barcode, by scale label code, the stock list.
    [Collection("Database")]
    public class SaleQueriesTests
    {
        private readonly SqlServerFixture _db;

        public SaleQueriesTests(SqlServerFixture db)
        {
            _db = db;
            SettingManager.ConnectionString = db.ConnectionString;
        }

        [Fact]
        public void ScannedBarcodeFindsItsBatchAndTheLineTakesItsStock()
        {
            var productId = AddProduct(31001, "4607000031001", 1, 40, 12000);
            var cheque = NewCheque();

            var batches = BatchesQueries.LoadByBarcode(false, null, "4607000031001");
            var basket = BasketQueries.Generate(cheque, batches.Single().DocumentBatchID);
            Assert.True(ChequeBasketManager.AddBasket(cheque, basket.DocumentBatchID, out var rest, Context(), true, basket.PieceValue, basket.SellPrice, null));

            Assert.Equal(productId, batches.Single().ProductID);
            Assert.Equal(39, rest.CurrentQuantity);
            var line = BasketQueries.Load(cheque).Single();
            Assert.Equal(1, line.CurrentQuantity);
            Assert.Equal(12000, line.Summ);
        }

        [Fact]
        public void UnknownBarcodeFindsNothing()
        {
            AddProduct(31002, "4607000031002", 1, 5, 900);

            Assert.Empty(BatchesQueries.LoadByBarcode(false, null, "4607000031999"));
        }

        [Fact]
        public void ScaleLabelFindsTheWeighedProductByItsCode()
        {
            var cheese = AddProduct(31003, null, 1000, 10000, 95);

            // "20", code 31003, 450 g, check digit: the code is looked up, not the label.
            var batches = BatchesQueries.LoadByBarcode(false, 31003, "2031003004501");

            Assert.Equal(cheese, batches.Single().ProductID);
        }

        [Fact]
        public void StockListShowsUnitsAndWithNegativeSalesTheNewestEmptyBatch()
        {
            var cheese = AddProduct(31004, null, 1000, 2500, 95);
            var salt = AddProduct(31005, null, 1, 0, 3000);
            AddBatch(salt, 0, 3000);

            var rest = BatchesQueries.Load(false);
            var oversold = BatchesQueries.Load(true);

            var cheeseRow = rest.Single(s => s.ProductID == cheese);
            Assert.Equal(2.5m, cheeseRow.CurrentQuantity);
            Assert.Equal(95000m, cheeseRow.SellPrice);
            Assert.DoesNotContain(rest, r => r.ProductID == salt);
            var saltRow = oversold.Single(s => s.ProductID == salt);
            Assert.Equal(Context().Batches.Where(w => w.ProductID == salt).Max(m => m.DocumentBatchID), saltRow.DocumentBatchID);
        }

        private dboDataContext Context()
        {
            return new dboDataContext(_db.ConnectionString);
        }

        private int NewCheque()
        {
            using (var db = Context())
            {
                var user = new User { Name = "Кассир", Login = "kassa", IsActive = true };
                db.Users.InsertOnSubmit(user);
                db.SubmitChanges();
                var session = new Session { CashierID = 70, UserID = user.ID, CreatedDate = DateTime.Now };
                db.Sessions.InsertOnSubmit(session);
                db.SubmitChanges();
                return ChequeManager.AddNewCheque(user.ID, session.ID, db, 0, null, null).ID;
            }
        }

        // A product of code with one activated batch; pieceQuantity pieces make a unit, price is per piece.
        private int AddProduct(int code, string barcode, int pieceQuantity, int quantity, decimal price)
        {
            using (var db = Context())
            {
                var product = new Product { Code = code, Name = "Товар " + code, Barcodes = barcode, PieceQuantity = pieceQuantity, IsActive = true };
                db.Products.InsertOnSubmit(product);
                db.SubmitChanges();
                AddBatch(product.ID, quantity, price, barcode);
                return product.ID;
            }
        }

        private void AddBatch(int productId, int quantity, decimal price, string barcode = null)
        {
            using (var db = Context())
            {
                db.DocumentBatches.InsertOnSubmit(new DocumentBatch
                {
                    Document = new TelneVik.Data.Document { TypeID = 1, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1, IsActive = true },
                    ProductID = productId, Quantity = quantity, BasePrice = price / 2, SellPrice = price, Barcode = barcode, ActivationDate = DateTime.Now, IsActive = true,
                    Batch = new Batch { ProductID = productId, StartQuantity = quantity, CurrentQuantity = quantity, SellPrice = price, Barcode = barcode, ActivationDate = DateTime.Now, IsActive = true }
                });
                db.SubmitChanges();
            }
        }
    }
}
