/*
 * Fills a fresh catalog with five products in different stock states and checks the count each
 * indicator reports through the reminder view.
 */
using System;
using TelneVik.BackOffice.Indicators;
using TelneVik.BackOffice.Indicators.Expireds;
using TelneVik.BackOffice.Indicators.ExpiresWithin3Months;
using TelneVik.BackOffice.Indicators.ExpiresWithinMonths;
using TelneVik.BackOffice.Indicators.OutOfStocks;
using TelneVik.BackOffice.Indicators.SmallThanMinimalBalanceIndicators;
using TelneVik.Data;
using TelneVik.Document.Views;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.BackOffice
{
    // The Indicators page: a click on an indicator's ribbon button shows it in the ReminderView, which runs its
    // query and hands the row count back to the button.
    [Collection("Database")]
    public class IndicatorTests
    {
        private readonly SqlServerFixture _db;

        public IndicatorTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void IndicatorsCountTheStockOfTheCatalog()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Indicators");
            using (var context = new dboDataContext(SettingManager.ConnectionString))
            {
                // in stock, expires in ten days; sold out; expired; two of a minimum of five; expires in two months
                AddBatch(context, "Аспирин", 1, null, 10, DateTime.Today.AddDays(10));
                AddBatch(context, "Бинт", 1, null, 0, null);
                AddBatch(context, "Йод", 1, null, 3, DateTime.Today.AddDays(-1));
                // Вата holds 10 pieces a unit, so its 20 pieces are 2 units, below its minimum of
                // 5.
                AddBatch(context, "Вата", 10, 5m, 20, null);
                AddBatch(context, "Мазь", 1, null, 1, DateTime.Today.AddMonths(2));
                context.SubmitChanges();
            }

            var view = new ReminderView();
            Assert.Equal(1, Count(view, new OutOfStockIndicator()));
            Assert.Equal(1, Count(view, new SmallThanMinimalBalanceIndicator()));
            Assert.Equal(1, Count(view, new ExpiredIndicator()));
            Assert.Equal(1, Count(view, new ExpiresWithinMonthIndicator()));
            // The counts expect Аспирин within a month, and Аспирин plus Мазь at two months within
            // three months. The expired Йод is left to the expired indicator.
            Assert.Equal(2, Count(view, new ExpiresWithin3MonthIndicator()));
        }

        private static int Count(ReminderView view, IIndicator indicator)
        {
            // Starts at -1, so an indicator that never raises IndicatorCountChanged during
            // SetIndicator shows as -1 instead of a real count. This is why the handler is
            // attached before SetIndicator.
            int count = -1;
            indicator.IndicatorCountChanged += c => count = c;
            view.SetIndicator(indicator);
            return count;
        }

        private static void AddBatch(dboDataContext context, string name, int pieces, decimal? minimum, int quantity, DateTime? expires)
        {
            // StartQuantity is always 10. Only the current quantity and the expiry date differ
            // between products, and the expiry date is set on both the document batch and its
            // batch.
            var product = new Product { Name = name, PieceQuantity = pieces, MinQny = minimum, IsActive = true };
            context.DocumentBatches.InsertOnSubmit(new DocumentBatch
            {
                Product = product, Quantity = quantity, IsActive = true, CurrencyRate = 1, ExpireDate = expires,
                Batch = new Batch { Product = product, StartQuantity = 10, CurrentQuantity = quantity, ExpireDate = expires, ActivationDate = DateTime.Today, IsActive = true }
            });
        }
    }
}
