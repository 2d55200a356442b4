/*
 * Each test creates branches with NewBranch, each a fresh catalog with its own sync settings,
 * writes rows directly through dboDataContext, then runs Sync per branch. Syncer is static, so
 * Sync hands it the logger, the activator, the encrypted settings and the branch's connection
 * before every run, then waits for SyncAsync. Results are read from the Logger's last message, the
 * Activator's run count and the rows in each branch's catalog. The order of the Sync calls decides
 * what one branch can receive from another.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using DevExpress.XtraGrid;
using TelneVik.Data;
using TelneVik.Sync;
using TelneVik.Sync.Remains;
using TelneVik.Sync.Services;
using TelneVik.Sync.Settings;
using TelneVik.Sync.Views;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Sync
{
    // Two branches, each its own catalog on the SQL Server stand-in, synchronised through the sync stand-in as the
    // back office runs it (SyncService.Init: SetSettings + Init; the Sync button: SyncAsync). In the Services
    // collection, whose fixture sets the process's service addresses, with a SQL Server stand-in of its own.
    [Collection("Services")]
    public class SyncTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// IClassFixture gives this class its own SqlServerFixture, while ServicesFixture comes
        /// from the "Services" collection.
        /// </summary>
        private readonly SqlServerFixture _db;
        private readonly ServicesFixture _services;
        /// <summary>
        /// xUnit builds a new instance per test, so the logged messages and the run count start
        /// empty in each test.
        /// </summary>
        private readonly Logger _logger = new Logger();
        private readonly Activator _activator = new Activator();

        public SyncTests(SqlServerFixture db, ServicesFixture services)
        {
            _db = db;
            _services = services;
        }

        [Fact]
        public void ManualSyncSendsUnsyncedDocumentsAndChequesAndMarksThem()
        {
            var branch = NewBranch("Центр");
            var bread = AddIncome(branch, "Хлеб", "4780100", 10);
            int chequeId;
            using (var db = new dboDataContext(branch.ConnectionString))
            {
                var user = new User { Name = "Кассир", Login = "cashier", IsActive = true };
                db.Users.InsertOnSubmit(user);
                db.SubmitChanges();
                // The session needs the user's id, so the user is submitted first.
                var session = new TelneVik.Data.Session { CashierID = 1, UserID = user.ID, CreatedDate = DateTime.Now };
                db.Sessions.InsertOnSubmit(session);
                db.SubmitChanges();
                var cheque = new Cheque { Session = session, User = user, CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now, IsPaid = true };
                cheque.ChequeBaskets.Add(new ChequeBasket { DocumentBatchID = bread, Quantity = 2, SoldPrice = 7 });
                // The payment matches the basket: 2 × 7 = 14.
                cheque.ChequePayments.Add(new ChequePayment { SessionID = session.ID, TypeID = 1, Date = DateTime.Now, Price = 14, Currency = "UZS", CurrencyRate = 1 });
                db.Cheques.InsertOnSubmit(cheque);
                db.SubmitChanges();
                chequeId = cheque.ID;
            }

            Sync(branch);

            // One document (the income from AddIncome) and one cheque were sent.
            Assert.Equal("Синхронизация завершена. Отправлено документов: 1, чеков: 1. Получено документов: 0.", _logger.Messages.Last());
            // The back office's sync log (ReportView's SyncLogView) shows the run.
            var log = (List<SyncLogView.Item>)new SyncLogView(branch.ConnectionString).Controls.OfType<GridControl>().Single().DataSource;
            // Sorted so the check does not depend on the order the log lists the two operations.
            Assert.Equal(new[] { "Приход", "Чек" }, log.Select(s => s.Operation).OrderBy(o => o));
            using (var db = new dboDataContext(branch.ConnectionString))
            {
                var doc = db.DocumentBatches.Single(s => s.ID == bread).Document;
                Assert.NotNull(doc.SyncTime);
                // The first send gives version 1; clearing SyncTime and sending again raises it to
                // 2.
                Assert.Equal(1, doc.SyncVersion);
                Assert.NotNull(db.Cheques.Single(s => s.ID == chequeId).SyncTime);

                // DocumentView's "re-sync" clears SyncTime: the document goes again, the cheque does not.
                doc.SyncTime = null;
                db.SubmitChanges();
            }

            // The cheque's SyncTime is still set, so this run sends only the document.
            Sync(branch);

            Assert.Equal("Синхронизация завершена. Отправлено документов: 1, чеков: 0. Получено документов: 0.", _logger.Messages.Last());
            using (var db = new dboDataContext(branch.ConnectionString))
                Assert.Equal(2, db.DocumentBatches.Single(s => s.ID == bread).Document.SyncVersion);
        }

        [Fact]
        public void TransferToABranchArrivesThereAsAnIncomeToActivate()
        {
            var store = NewBranch("Склад");
            var shop = NewBranch("Магазин");
            using (var db = new dboDataContext(store.ConnectionString))
            {
                var product = new Product { Name = "Мука", Barcodes = "4780200", PieceQuantity = 1, IsActive = true };
                // A return to a supplier that bears the shop branch's name and has type Prop; the
                // assertions below show it reaching the shop as an income.
                var doc = new TelneVik.Data.Document
                {
                    TypeID = (int)DocumentTypeEnum.ReturnToSupplier, Number = "7", Date = DateTime.Today, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now,
                    SettlementCurrency = "UZS", CurrencyRate = 1, Supplier = new Supplier { Name = shop.Name, TypeID = (int)ClientType.Prop, IsActive = true }
                };
                db.DocumentBatches.InsertOnSubmit(new DocumentBatch { Document = doc, Product = product, Quantity = 5, BasePrice = 3, SellPrice = 4, IsActive = true });
                db.SubmitChanges();
            }

            // The store must sync first so that the shop's run can receive the document.
            Sync(store);
            Sync(shop);

            Assert.Equal("Синхронизация завершена. Отправлено документов: 0, чеков: 0. Получено документов: 1.", _logger.Messages.Last());
            // One activator run across both syncs.
            Assert.Equal(1, _activator.Runs);
            using (var db = new dboDataContext(shop.ConnectionString))
            {
                var line = db.DocumentBatches.Single();
                Assert.Equal((int)DocumentTypeEnum.Income, line.Document.TypeID);
                Assert.Equal((int)SyncTypes.Move, line.Document.SyncType);
                // No activation date: the income arrives unactivated.
                Assert.Null(line.Document.ActivationDate);
                // At the shop the document's supplier is the store branch, with the same Prop
                // type.
                Assert.Equal(store.Name, line.Document.Supplier.Name);
                Assert.Equal((int)ClientType.Prop, line.Document.Supplier.TypeID);
                Assert.Equal("Мука", line.Product.Name);
                Assert.Equal(5, line.Quantity);
            }
        }

        [Fact]
        public void RemainsOfAProductInAnotherBranchAreReturned()
        {
            var store = NewBranch("Склад");
            var shop = NewBranch("Магазин");
            // 2500 units at a piece quantity of 1000.
            AddIncome(store, "Сыр", "4780300", 2500, pieceQuantity: 1000);
            Guid cheese;
            using (var db = new dboDataContext(shop.ConnectionString))
            {
                // The shop's own copy of the product: its second barcode is the store's one.
                db.Products.InsertOnSubmit(new Product { Name = "Сыр", Barcodes = "4780301;4780300", PieceQuantity = 1000, IsActive = true });
                db.SubmitChanges();
            }

            // Store first, then shop, before the shop's product is read for its SyncId.
            Sync(store);
            Sync(shop);
            using (var db = new dboDataContext(shop.ConnectionString))
                cheese = db.Products.Single().SyncId.Value;

            // As RemainsOnline asks for the product of the cashier's line.
            var response = new GetRemains(shop.Settings).Handle(cheese, null);

            Assert.True(response.Success, response.Message);
            Assert.Equal("Сыр", response.ProductName);
            // 2500 / 1000 = 2.5, the store's stock in the product's pieces.
            Assert.Equal(2.5m, response.Items.Single(s => s.BranchName == store.Name).Quantity);
        }

        private class Branch
        {
            public string Name;
            public string ConnectionString;
            public SyncSettings Settings;
        }

        private Branch NewBranch(string name)
        {
            // First 8 hex digits of a new GUID keep the catalog, branch name and password of each
            // branch distinct.
            var id = Guid.NewGuid().ToString("N").Substring(0, 8);
            // A new catalog on the fixture's server; DataContext.CreateDatabase builds its tables
            // from the mapping.
            var connection = new SqlConnectionStringBuilder(_db.ConnectionString) { InitialCatalog = "Sync" + id }.ToString();
            using (var db = new dboDataContext(connection))
                db.CreateDatabase();
            name += " " + id;
            return new Branch
            {
                Name = name,
                ConnectionString = connection,
                Settings = new SyncSettings { Url = _services.Url + "sync", BranchName = name, Password = "пароль " + id }
            };
        }

        // An activated income line of a new product with its stock batch; returns the DocumentBatchID.
        private int AddIncome(Branch branch, string name, string barcode, int quantity, int pieceQuantity = 1)
        {
            using (var db = new dboDataContext(branch.ConnectionString))
            {
                var product = new Product { Name = name, Barcodes = barcode, PieceQuantity = pieceQuantity, IsActive = true };
                var docBatch = new DocumentBatch
                {
                    Document = new TelneVik.Data.Document { TypeID = 1, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1 },
                    Product = product, Quantity = quantity, BasePrice = 5, SellPrice = 7, ActivationDate = DateTime.Now, IsActive = true,
                    Batch = new Batch { Product = product, StartQuantity = quantity, CurrentQuantity = quantity, SellPrice = 7, ActivationDate = DateTime.Now, IsActive = true }
                };
                db.DocumentBatches.InsertOnSubmit(docBatch);
                db.SubmitChanges();
                return docBatch.ID;
            }
        }

        // The back office's path: SyncService.Init hands the settings and the connection over, the Sync button runs it.
        private void Sync(Branch branch)
        {
            // No test context to report to: the outcome is reported on the sync's own thread.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                Syncer.SetLogger(_logger);
                Syncer.SetAutoDocActivator(_activator);
                // The settings are encrypted before Syncer gets them.
                Syncer.SetSettings(branch.Settings.Encrypt());
                Syncer.Init(branch.ConnectionString, "Номер сертификата", "Серия сертификата");
                // The wait is bounded at two minutes: false fails the test instead of hanging, and
                // a faulted task rethrows from Wait.
                Assert.True(Syncer.SyncAsync().Wait(TimeSpan.FromMinutes(2)));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        private class Logger : ISyncLogger
        {
            /// <summary>
            /// Messages, warnings and exceptions go into one list in arrival order; the tests read
            /// its last entry.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public void LogException(Exception e) { Messages.Add(e.ToString()); }
            public void LogMessage(string message) { Messages.Add(message); }
            public void LogWarning(string message) { Messages.Add(message); }
        }

        private class Activator : IAutoDocActivator
        {
            /// <summary>
            /// Counts calls only; the flags passed are ignored.
            /// </summary>
            public int Runs;

            public void Run(bool includeMove, bool includeReprice) { Runs++; }
        }
    }
}
