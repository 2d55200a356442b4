using System;
using System.Linq;
using System.Reflection;
using TelneVik.BackOffice.Workers;
using TelneVik.Data;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.SystemSettings
{
    // The MXIK check (MainForm: Проверка МХИК → MxikCheckWorker) over the Tasnif stand-in: an active product gets the
    // classifier code of its latest batch's barcode and that code's package; the counts are what the closing message
    // shows. The worker's DoWork runs here on the test's thread (its completion shows a message box).
    [Collection("Database")]
    public class MxikCheckTests
    {
        private readonly SqlServerFixture _db;

        public MxikCheckTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void MxikCheckSetsTheCodesTheClassifierKnows()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Mxik");
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                Add(context, new Product { Name = "Кефир", Code = 1, PieceQuantity = 1, IsActive = true }, "4780001000020");
                Add(context, new Product { Name = "Хлеб", Code = 2, PieceQuantity = 1, IsActive = true }, "4780999000017");
                Add(context, new Product { Name = "Рис", Code = 3, PieceQuantity = 1, IsActive = true, IdentityCode = "01006001001003001" }, null);
                context.SubmitChanges();
            }

            MxikCheckWorker worker;
            string sms = Environment.GetEnvironmentVariable("TELNEVIK_SMS_URL");
            using (new ServicesFixture())
            {
                // this test's own stand-in answers the classifier; the SMS address stays the Services collection's
                Environment.SetEnvironmentVariable("TELNEVIK_SMS_URL", sms);
                worker = new MxikCheckWorker();
                typeof(MxikCheckWorker).GetMethod("Worker_DoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(worker, new object[] { null, null });
            }

            Assert.Equal(new[] { 3, 0, 2 }, new[] { "checkedCount", "fixCount", "setCount" }
                .Select(f => (int)typeof(MxikCheckWorker).GetField(f, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(worker)));
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                var products = context.Products.ToDictionary(p => p.Name);
                Assert.Equal(new object[] { "02201002001001001", 1502101, "пакет (0,5 л)" }, new object[] { products["Кефир"].IdentityCode, products["Кефир"].PackageCode, products["Кефир"].PackageName });
                Assert.Equal(new object[] { "01006001001003001", 1505101 }, new object[] { products["Рис"].IdentityCode, products["Рис"].PackageCode });
                Assert.Equal(new object[] { null, null }, new object[] { products["Хлеб"].IdentityCode, products["Хлеб"].PackageCode });
            }
        }

        private static void Add(dboDataContext context, Product product, string barcode)
        {
            context.DocumentBatches.InsertOnSubmit(new DocumentBatch { Product = product, Barcode = barcode, Quantity = 1, SellPrice = 1, IsActive = true, CurrencyRate = 1, ActivationDate = DateTime.Now });
        }
    }
}
