using System;
using System.Collections.Generic;
using System.Linq;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Data
{
    [Collection("Database")]
    public class ChequeBasketManagerTests
    {
        private readonly SqlServerFixture _db;

        public ChequeBasketManagerTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void AddingTwoItemsTakesStockAndDeletingTheChequeGivesItBack()
        {
            var bread = AddBatch("Хлеб", 10, null);
            var milk = AddBatch("Молоко", 6, null);
            var cheque = NewCheque();

            Assert.True(ChequeBasketManager.AddBasket(cheque.ID, bread, out var breadRest, Context(), true, 3, 7, null));
            Assert.True(ChequeBasketManager.AddBasket(cheque.ID, milk, out var milkRest, Context(), true, 2, 12, null));
            Assert.Equal(7, breadRest.CurrentQuantity);
            Assert.Equal(4, milkRest.CurrentQuantity);

            Assert.True(ChequeManager.DeleteCheque(null, cheque.ID, out List<TelneVik.Data.Models.Batch> batchs, Context(), false));

            Assert.Equal(new decimal?[] { 10, 6 }, batchs.OrderBy(o => o.DocumentBatchID).Select(s => s.CurrentQuantity));
            using (var db = Context())
            {
                Assert.Equal(10, db.Batches.Single(s => s.DocumentBatchID == bread).CurrentQuantity);
                Assert.Equal(6, db.Batches.Single(s => s.DocumentBatchID == milk).CurrentQuantity);
                Assert.False(db.Cheques.Any(a => a.ID == cheque.ID));
            }
        }

        [Fact]
        public void ExpiredBatchIsRefusedWhenExpiryIsChecked()
        {
            var kefir = AddBatch("Кефир", 5, DateTime.Today.AddDays(-1));
            var cheque = NewCheque();

            Assert.ThrowsAny<Exception>(() => ChequeBasketManager.AddBasket(cheque.ID, kefir, out var rest, Context(), true, 1, 9, null));

            using (var db = Context())
            {
                Assert.Equal(5, db.Batches.Single(s => s.DocumentBatchID == kefir).CurrentQuantity);
                Assert.False(db.ChequeBaskets.Any(a => a.ChequeID == cheque.ID));
            }
        }

        [Fact]
        public void RaisingALineBeyondItsBatchTakesTheRestAndReportsTheDifference()
        {
            var sugar = AddBatch("Сахар", 4, null);
            var cheque = NewCheque();
            ChequeBasketManager.AddBasket(cheque.ID, sugar, out var rest, Context(), true, 1, 3, null);
            var basketId = Context().ChequeBaskets.Single(s => s.ChequeID == cheque.ID).ID;

            Assert.True(ChequeBasketManager.UpdateBasketQuantity(null, basketId, 6, out rest, out int difference, _db.ConnectionString));

            Assert.Equal(2, difference);
            Assert.Equal(0, rest.CurrentQuantity);
            Assert.Equal(4, Context().ChequeBaskets.Single(s => s.ID == basketId).Quantity);
        }

        private dboDataContext Context()
        {
            return new dboDataContext(_db.ConnectionString);
        }

        // A cashier's user with an open session and a new cheque in it, as the cashier window opens one.
        private Cheque NewCheque()
        {
            using (var db = Context())
            {
                var user = new User { Name = "Кассир", Login = "cashier", IsActive = true };
                db.Users.InsertOnSubmit(user);
                db.SubmitChanges();
                var session = new Session { CashierID = 1, UserID = user.ID, CreatedDate = DateTime.Now };
                db.Sessions.InsertOnSubmit(session);
                db.SubmitChanges();
                return ChequeManager.AddNewCheque(user.ID, session.ID, db, 0, null, null);
            }
        }

        // An activated income line of a new product with its stock batch; returns the DocumentBatchID.
        private int AddBatch(string name, int quantity, DateTime? expireDate)
        {
            using (var db = Context())
            {
                var product = new Product { Name = name, PieceQuantity = 1, IsActive = true };
                var docBatch = new DocumentBatch
                {
                    Document = new TelneVik.Data.Document { TypeID = 1, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1 },
                    Product = product, Quantity = quantity, BasePrice = 5, SellPrice = 7, ExpireDate = expireDate, ActivationDate = DateTime.Now, IsActive = true,
                    Batch = new Batch { Product = product, StartQuantity = quantity, CurrentQuantity = quantity, SellPrice = 7, ExpireDate = expireDate, ActivationDate = DateTime.Now, IsActive = true }
                };
                db.DocumentBatches.InsertOnSubmit(docBatch);
                db.SubmitChanges();
                return docBatch.ID;
            }
        }
    }
}
