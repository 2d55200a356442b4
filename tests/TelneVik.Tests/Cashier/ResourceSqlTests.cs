/*
 * Runs SQL text stored in the Tradepoint resources directly against the test database, with rows
 * written through LINQ to SQL contexts, and checks what each query closes or returns.
 * CloseNotClosedSessions runs through ExecuteCommand, and the two report queries run through
 * Dapper with every filter parameter null. NewCheque gives each report test its own user, shift
 * and cheque, and results are narrowed to the rows the test made.
 */
using System;
using System.Linq;
using Dapper;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Cashier
{
    // The SQL of the cashier's resources: closing a till's older open shifts and the two cashier reports.
    [Collection("Database")]
    public class ResourceSqlTests
    {
        private readonly SqlServerFixture _db;

        public ResourceSqlTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void CloseNotClosedSessionsLeavesTheNewestOpenShiftOfATill()
        {
            using (var db = Context())
            {
                var older = new Session { CashierID = 71, UserID = 1, CreatedDate = DateTime.Now.AddHours(-9) };
                var newer = new Session { CashierID = 71, UserID = 1, CreatedDate = DateTime.Now.AddHours(-1) };
                var other = new Session { CashierID = 72, UserID = 1, CreatedDate = DateTime.Now.AddHours(-5) };
                db.Sessions.InsertAllOnSubmit(new[] { older, newer, other });
                db.SubmitChanges();

                // Of cashier 71's two open shifts, only the one made 9 hours ago is closed.
                // Cashier 72's only shift stays open, although it is older than 71's newer one.
                db.ExecuteCommand(Resource("CloseNotClosedSessions"));

                // Read through a fresh context and limited to cashiers 71 and 72, so shifts from
                // other tests in the shared database stay out of the comparison.
                var open = Context().Sessions.Where(w => (w.CashierID == 71 || w.CashierID == 72) && w.ClosedDate == null).Select(s => s.ID).ToList();
                Assert.Equal(new[] { newer.ID, other.ID }, open.OrderBy(o => o));
            }
        }

        [Fact]
        public void DebtRepaymentReportListsWhatWasPaidAfterTheDebt()
        {
            var cheque = NewCheque();
            using (var db = Context())
            {
                var sold = DateTime.Now.AddMinutes(-30);
                // At sale time there are 2000 in cash and a type -1 row of 0; thirty minutes later
                // 10000 is paid by card (type 2) in UZS.
                db.ChequePayments.InsertAllOnSubmit(new[]
                {
                    new ChequePayment { ChequeID = cheque, TypeID = 1, Price = 2000, Date = sold, CurrencyRate = 1 },
                    new ChequePayment { ChequeID = cheque, TypeID = -1, Price = 0, Date = sold, CurrencyRate = 1 },
                    new ChequePayment { ChequeID = cheque, TypeID = 2, Price = 10000, Date = DateTime.Now, CurrencyRate = 1, Currency = "UZS", AmountInCurrency = 10000 },
                });
                db.Cheques.Single(s => s.ID == cheque).IsPaid = true;
                db.SubmitChanges();

                // All filters are null, so there is no date, session or customer limit; the rows
                // are then narrowed to this cheque.
                var rows = db.Connection.Query(Resource("DebtRepaymentReport"), new { DateFrom = (DateTime?)null, DateTo = (DateTime?)null, SessionId = (int?)null, CustomerId = (int?)null })
                    .Where(w => (int)w.ChequeNumber == cheque).ToList();

                // Only the later card payment is listed; the rows dated at sale time are not.
                Assert.Single(rows);
                Assert.Equal(10000m, (decimal)rows[0].Amount);
                Assert.Equal("Банковская карта", (string)rows[0].TypeName);
            }
        }

        [Fact]
        public void SalesByProductSumsPaidChequesInUnits()
        {
            var cheque = NewCheque();
            using (var db = Context())
            {
                var product = new Product { Code = 32001, Name = "Сыр", PieceQuantity = 1000, IsActive = true };
                var docBatch = new DocumentBatch
                {
                    Document = new TelneVik.Data.Document { TypeID = 1, CreatedDate = DateTime.Now, CurrencyRate = 1 },
                    Product = product, Quantity = 5000, BasePrice = 60, SellPrice = 95, IsActive = true
                };
                db.DocumentBatches.InsertOnSubmit(docBatch);
                db.SubmitChanges();
                // 1500 sold, at 95 on the shelf but 90 on the cheque.
                db.ChequeBaskets.InsertOnSubmit(new ChequeBasket { ChequeID = cheque, DocumentBatchID = docBatch.ID, Quantity = 1500, SellPrice = 95, SoldPrice = 90 });
                db.Cheques.Single(s => s.ID == cheque).IsPaid = true;
                db.SubmitChanges();

                var row = db.Connection.Query(Resource("SalesByProductReport_Products"), new { DateFrom = (DateTime?)null, DateTo = (DateTime?)null, CustomerId = (int?)null, HideZeroSales = true })
                    .Single(s => (int)s.ProductId == product.ID);

                // 1500 / 1000 per unit gives 1.5 units; the sum is 1500 × 90 = 135000, so it uses
                // the sold price rather than 95.
                Assert.Equal(1.5m, (decimal)row.SalesQuantity);
                Assert.Equal(135000m, (decimal)row.SalesAmount);
            }
        }

        private static string Resource(string name)
        {
            // Returns the named SQL from the program's resources, so the tests run the text
            // shipped there.
            return TelneVik.Tradepoint.Properties.Resources.ResourceManager.GetString(name);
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
                // Saved in two steps, so the user's ID exists for the session and the session's ID
                // exists for the cheque.
                db.SubmitChanges();
                var session = new Session { CashierID = 70, UserID = user.ID, CreatedDate = DateTime.Now };
                db.Sessions.InsertOnSubmit(session);
                db.SubmitChanges();
                // The new cheque belongs to cashier 70's shift, apart from the shifts of the
                // session test.
                return ChequeManager.AddNewCheque(user.ID, session.ID, db, 0, null, null).ID;
            }
        }
    }
}
