/*
 * Inserts one DocumentBatch with a new Product. It then changes two columns with
 * DatabaseHelper.UpdateByPK_Value and removes the row with DatabaseHelper.DeleteByPK, both keyed
 * by the int ID the insert assigned. The write and the check use separate contexts so the check
 * reads what the helper stored.
 */
using System.Collections.Generic;
using System.Linq;
using TelneVik.Data;
using TelneVik.Framework.DataBase;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Framework
{
    // Document lines changed and deleted by primary key, as the revaluation and income documents do.
    [Collection("Database")]
    public class DatabaseHelperTests
    {
        private readonly SqlServerFixture _db;

        public DatabaseHelperTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void UpdateAndDeleteByPrimaryKey()
        {
            int id;
            using (var db = new dboDataContext(_db.ConnectionString))
            {
                var line = new DocumentBatch { Product = new Product { Name = "Чай", PieceQuantity = 1, IsActive = true }, Quantity = 5, SellPrice = 10m, IsActive = true };
                db.DocumentBatches.InsertOnSubmit(line);
                db.SubmitChanges();
                // ID is filled in by SubmitChanges, and both helper calls take it as the key.
                id = line.ID;

                // Columns are named as strings. 12.5m keeps a fraction, so a value stored as a
                // whole number would fail the check below.
                DatabaseHelper.UpdateByPK_Value<DocumentBatch, int>(id, db, new Dictionary<string, object> { { "SellPrice", 12.5m }, { "WholeSellPrice", 11m } });
            }
            using (var db = new dboDataContext(_db.ConnectionString))
            {
                var line = db.DocumentBatches.Single(w => w.ID == id);
                Assert.Equal(12.5m, line.SellPrice);
                Assert.Equal(11m, line.WholeSellPrice);

                DatabaseHelper.DeleteByPK<DocumentBatch, int>(id, db);
                // Any queries the database, so a row left behind by DeleteByPK would make it true.
                Assert.False(db.DocumentBatches.Any(w => w.ID == id));
            }
        }
    }
}
