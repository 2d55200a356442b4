/*
 * Runs the back office's SQL scripts against catalogs created from the current data context and
 * checks their effect. A migration must not change a current schema and must restore a table and a
 * column that an older catalog lacks. The cleaner must leave only the stock. Schemas are compared
 * as text listings of every column. NewCatalog is also what the other back office test classes use
 * to get empty databases.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Resources;
using Dapper;
using TelneVik.Data;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.BackOffice
{
    using Document = TelneVik.Data.Document;

    // The back office's database tools (MainForm: Migrate, Clean DB) run the SQL scripts of its resources through
    // dboDataContext.ExecuteCommand. Each test works on a catalog of its own on the shared stand-in.
    [Collection("Database")]
    public class DatabaseToolsTests
    {
        /// <summary>
        /// DocumentType only locates the assembly whose embedded resources, under the back office's
        /// resource name, hold the scripts read by GetString.
        /// </summary>
        private static readonly ResourceManager Resources =
            new ResourceManager("TelneVik.BackOffice.Properties.Resources", typeof(TelneVik.Document.ReportViews.DocumentType).Assembly);

        private readonly SqlServerFixture _db;

        public DatabaseToolsTests(SqlServerFixture db)
        {
            _db = db;
        }

        internal static string NewCatalog(SqlServerFixture db, string name)
        {
            // Each call gets a new name made of the given prefix and six hex digits of a GUID,
            // such as Migrate3f9a1c, so tests and repeated runs do not share a catalog.
            // CreateDatabase builds it from the context's mapping.
            var connectionString = new SqlConnectionStringBuilder(db.ConnectionString) { InitialCatalog = name + Guid.NewGuid().ToString("N").Substring(0, 6) }.ConnectionString;
            using (var context = new dboDataContext(connectionString))
                context.CreateDatabase();
            return connectionString;
        }

        private static void Migrate(string connectionString)
        {
            using (var dbo = new dboDataContext(connectionString))
            {
                // MigrateOld runs before Migrate, each as one command on the same context.
                dbo.ExecuteCommand(Resources.GetString("MigrateOld"));
                dbo.ExecuteCommand(Resources.GetString("Migrate"));
            }
        }

        private static string Schema(string connectionString)
        {
            // Gives one line per column, "Table.Column type YES/NO", in name order. Two schemas
            // then compare as one string, and any added, dropped or retyped column or changed
            // nullability shows up.
            return string.Join("\n", new SqlConnection(connectionString).Query<string>(
                "SELECT TABLE_NAME + '.' + COLUMN_NAME + ' ' + DATA_TYPE + ' ' + IS_NULLABLE FROM INFORMATION_SCHEMA.COLUMNS ORDER BY TABLE_NAME, COLUMN_NAME"));
        }

        [Fact]
        public void MigrateLeavesACatalogOfTheCurrentContextAsItIs()
        {
            var connectionString = NewCatalog(_db, "Migrate");
            // A catalog fresh from the context is already current, so the migration must leave
            // every column as it was.
            string before = Schema(connectionString);

            Migrate(connectionString);

            Assert.Equal(before, Schema(connectionString));
        }

        [Fact]
        public void MigrateBringsBackTablesAndColumnsAnOlderCatalogLacks()
        {
            var connectionString = NewCatalog(_db, "MigrateOld");
            string current = Schema(connectionString);
            using (var connection = new SqlConnection(connectionString))
            {
                // Dropping a table and a column makes the catalog look older. The document row
                // inserted before migrating shows what value SyncVersion gets on rows that already
                // exist.
                connection.Execute("DROP TABLE Customers");
                connection.Execute("ALTER TABLE Documents DROP COLUMN SyncVersion");
                connection.Execute("INSERT INTO Documents (TypeID, CurrencyRate, CreatedDate, IsActive, SyncType) VALUES (1, 1, GETDATE(), 1, 0)");
            }

            Migrate(connectionString);

            Assert.Equal(current, Schema(connectionString));
            using (var context = new dboDataContext(connectionString))
                Assert.Equal(0, context.Documents.Single().SyncVersion);
        }

        // MainForm's confirmation: only the stock remains; the cash book and every document (income, write-off,
        // return to supplier, revaluation, cheques) are deleted.
        [Fact]
        public void DbCleanerKeepsOnlyTheStockRemains()
        {
            var connectionString = NewCatalog(_db, "Cleaner");
            int keptDocBatch, inventoryId;
            // Stock set-up: the sold-out batch has nothing left and the closed one is inactive.
            // The kept batch comes from the revaluation, with the closed one as its parent. The
            // inventory document has no batches.
            using (var context = new dboDataContext(connectionString))
            {
                var product = new Product { Name = "Чай", PieceQuantity = 1, IsActive = true };
                var income = new Document { TypeID = 1, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1, IsActive = true };
                var soldOut = new DocumentBatch { Document = income, Product = product, Quantity = 3, IsActive = true, CurrencyRate = 1,
                    Batch = new Batch { Product = product, StartQuantity = 3, CurrentQuantity = 0, ActivationDate = DateTime.Now, IsActive = true } };
                var closed = new DocumentBatch { Document = income, Product = product, Quantity = 5, IsActive = true, CurrencyRate = 1,
                    Batch = new Batch { Product = product, StartQuantity = 5, CurrentQuantity = 4, ActivationDate = DateTime.Now, IsActive = false } };
                var revaluation = new Document { TypeID = 3, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1, IsActive = true };
                var kept = new DocumentBatch { Document = revaluation, ParentDocumentBatch = closed, Product = product, Quantity = 4, IsActive = true, CurrencyRate = 1,
                    Batch = new Batch { Product = product, StartQuantity = 4, CurrentQuantity = 4, ActivationDate = DateTime.Now, IsActive = true } };
                var inventory = new Document { TypeID = 4, CreatedDate = DateTime.Now, CurrencyRate = 1, IsActive = true };
                context.DocumentBatches.InsertAllOnSubmit(new[] { soldOut, closed, kept });
                context.Documents.InsertOnSubmit(inventory);
                var user = new User { Name = "Кассир", IsActive = true };
                var session = new Session { CashierID = 1, CreatedDate = DateTime.Now, ClosedDate = DateTime.Now };
                context.Users.InsertOnSubmit(user);
                // Saved before the session so user.ID can be given to it; the session is then
                // saved so the cheque can take session.ID.
                context.SubmitChanges();
                session.UserID = user.ID;
                context.Sessions.InsertOnSubmit(session);
                context.SubmitChanges();
                var cheque = new Cheque { SessionID = session.ID, UserID = user.ID, CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now, IsPaid = true };
                cheque.ChequeBaskets.Add(new ChequeBasket { DocumentBatch = soldOut, Quantity = 3, SoldPrice = 10 });
                cheque.ChequePayments.Add(new ChequePayment { SessionID = session.ID, TypeID = 1, Date = DateTime.Now, Price = 30, CurrencyRate = 1 });
                context.Cheques.InsertOnSubmit(cheque);
                context.Encashments.InsertOnSubmit(new Encashment { SessionID = session.ID, Date = DateTime.Now, Summ = 30 });
                // income.ID was set by the earlier SubmitChanges, which inserted the income
                // document through its batches.
                context.Payments.InsertOnSubmit(new Payment { ContractorID = 1, DocumentID = income.ID, DateTime = DateTime.Now, Amount = 50, AmountInDefaultCurrency = 50, IsActive = true, ModifiedDate = DateTime.Now });
                context.SubmitChanges();
                // The IDs are read after saving, so they can be compared once the cleaner has run
                // on a separate context.
                keptDocBatch = kept.ID;
                inventoryId = inventory.ID;
            }

            using (var dbo = new dboDataContext(connectionString))
                dbo.ExecuteCommand(Resources.GetString("DbCleaner"));

            using (var context = new dboDataContext(connectionString))
            {
                Assert.False(context.Cheques.Any() || context.ChequeBaskets.Any() || context.ChequePayments.Any());
                Assert.False(context.Sessions.Any() || context.Encashments.Any());
                // Of the three documents, only the inventory one, which has no batches, is left.
                Assert.Equal(new[] { inventoryId }, context.Documents.Select(s => s.ID).ToArray());
                var batch = context.Batches.Single();
                // Of the three batches, only the one made by the revaluation survives, still with
                // its stock of 4.
                Assert.Equal(keptDocBatch, batch.DocumentBatchID);
                Assert.Equal(4, batch.CurrentQuantity);
                // Its links to the deleted revaluation document and to the parent batch are
                // cleared instead of the row being deleted. Payments likewise keep their rows with
                // the document link cleared.
                Assert.Null(batch.DocumentBatch.DocumentID);
                Assert.Null(batch.DocumentBatch.ParentID);
                Assert.Single(context.DocumentBatches);
                Assert.Null(context.Payments.Single().DocumentID);
                Assert.Equal("Чай", context.Products.Single().Name);
            }
        }
    }
}
