/*
 * Checks each back-office report view against the figures ReportData enters, driving the views the
 * way a user does. Filters are set by writing their private editor fields through reflection, Rows
 * calls UpdateView and reads the grid's data source, and Click invokes private button handlers.
 * The shop is created once, into a catalog of its own held in static fields, and every constructor
 * points SettingManager back at it. The tests that need other data create further catalogs and
 * switch the connection string. The expected numbers are traced from ReportData's quantities in
 * pieces and packs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.BackOffice.Orders;
using TelneVik.BackOffice.ReportViews;
using TelneVik.BackOffice.ReportViews.ABCAnalysis;
using TelneVik.BackOffice.ReportViews.ReportFreeRecipes;
using TelneVik.BackOffice.ReportViews.ReportProfit;
using TelneVik.BackOffice.ReportViews.ReportSalesByCustomers;
using TelneVik.BackOffice.ReportViews.ReportSettlements;
using TelneVik.BackOffice.ReportViews.SalesBySellersReports;
using TelneVik.BackOffice.ReportViews.StoreAnalytics;
using TelneVik.BackOffice.ReportViews.XYZAnalysis;
using TelneVik.Data.Models;
using TelneVik.Document;
using TelneVik.Document.ReportViews;
using TelneVik.Document.Views;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Reports
{
    // Each report of the back office's Reports page shown as its view shows it (the view's Show button) over the
    // shop of ReportData, on a catalog of its own; the figures are what ReportData entered.
    [Collection("Database")]
    public class ReportViewTests
    {
        /// <summary>
        /// Static because xUnit creates a new instance for each test while the seeded catalog must
        /// be built only once.
        /// </summary>
        private static ReportData _data;
        private static string _catalog;
        private readonly SqlServerFixture _db;

        public ReportViewTests(SqlServerFixture db)
        {
            _db = db;
            // Only the first test to run creates and seeds the catalog.
            if (_catalog == null)
            {
                _catalog = TelneVik.Tests.BackOffice.DatabaseToolsTests.NewCatalog(db, "Reports");
                _data = new ReportData(_catalog);
            }
            // Reset on every test, because some tests leave the connection string pointing at
            // their own catalog.
            SettingManager.ConnectionString = _catalog;
        }

        [Fact]
        public void StockReportsShowTheRemainsAndTheTurnover()
        {
            var remains = Rows<ReportBatchRemainsView.BatchRemain>(new ReportBatchRemainsView());
            // Remains in packs: aspirin 100 − 30 − 10 = 60 pieces, or 6 packs; the brought-back
            // batch holds 1 pack; bandages are 8.
            Assert.Equal(new[] { 6m, 1m, 8m }, remains.Select(s => s.Quantity));
            // The brought-back batch's base price of 1.50 a piece times 10 pieces a pack is 15.
            Assert.Equal(15m, remains[1].BasePrice);

            var grouped = Rows<ReportBatchRemainsView.Remain>(Check(new ReportBatchRemainsView(), "_grouped"));
            Assert.Equal(new[] { "Аспирин", "Бинт" }, grouped.Select(s => s.Product));
            // Aspirin at cost: 6 packs × 10 + 1 pack × 15 = 75.
            Assert.Equal(75m, grouped[0].BaseSum);
            // Bandages at their sell price: 8 × 8.00 = 64.
            Assert.Equal(64m, grouped[1].SellSum);

            var turnover = Rows<ReportTurnoverBalanceView.Turnover>(new ReportTurnoverBalanceView());
            var aspirin = turnover[0];
            // Aspirin in packs: 10 in, 1 brought back, 3 sold, 1 written off, none returned to the
            // supplier, so 10 + 1 − 3 − 1 = 7 at the end.
            Assert.Equal(new[] { 0m, 10m, 1m, 3m, 1m, 0m, 7m }, new[] { aspirin.BeginQuantity, aspirin.IncomeQuantity, aspirin.ReturnQuantity,
                aspirin.SaleQuantity, aspirin.WriteOffQuantity, aspirin.ReturnToSupplierQuantity, aspirin.EndQuantity });
            // 7 packs at the sell price of 1.50 × 10 = 15 a pack make 105.
            Assert.Equal(105m, aspirin.EndSum);
            // In the supplier grouping, row 1 is the bandage.
            var bandage = Rows<ReportTurnoverBalanceView.SupplierTurnover>(Check(new ReportTurnoverBalanceView(), "_bySupplier"))[1];
            Assert.Equal(("Фарм", 5m, 8m), (bandage.Supplier, bandage.ReturnToSupplierQuantity, bandage.EndQuantity));

            // from the day after the first sale: aspirin starts with the 7 packs it left
            var later = Period(new ReportTurnoverBalanceView(), ReportData.Day.AddDays(2), DateTime.Today);
            Assert.Equal(7m, Rows<ReportTurnoverBalanceView.Turnover>(later)[0].BeginQuantity);

            var detail = new ReportBatchDetailView();
            // The detail view is filtered by the ID of the aspirin income batch, typed into its
            // text box.
            Field<TextEdit>(detail, "_batch").Text = _data.AspirinBatch.ToString();
            // Movements converted from pieces to packs by PieceQnt: income 10, sale −3, write-off
            // −1, brought back 1.
            Assert.Equal(new[] { 10m, -3m, -1m, 1m }, Rows<TelneVik.BackOffice.ReportForms.BatchDetail>(detail).Select(s => s.Quantity / s.PieceQnt));
        }

        [Fact]
        public void RevenueAndXyzShowTheBatchesAndTheProductsOverThePeriod()
        {
            // opened as the user does: Отчеты, then Склад → Доход
            TelneVik.Framework.Session.UserID = 1;
            using (var main = new MainForm())
            {
                // Selects the reports page of the ribbon, then clicks the group's item captioned
                // Доход, as a user would.
                Field<RibbonControl>(main, "ribbon").SelectedPage = Field<RibbonPage>(main, "RibbonPageReports");
                Field<RibbonPageGroup>(main, "ribbonPageGroupStoreReport").ItemLinks.Cast<BarItemLink>().Single(l => l.Caption == "Доход").Item.PerformClick();
                // The click places a single revenue view inside the main form's report view; the
                // search handler then fills it.
                var revenue = Field<ReportView>(main, "reportView").Controls.OfType<ReportRevenueView>().Single();
                Click(revenue, "btnSearch_Click");
                var grid = (GridView)Field<GridControl>(revenue, "BatchsGridControl").MainView;
                var fields = new[] { "InComeQuantity", "ExpenditureQuantity", "WriteOffQuantity", "ReturnGoodQuantity", "ReturnToSupplierQnt", "RemindByTillQuantity" };
                // aspirin's income, the aspirin brought back (a batch of its own), bandages
                Assert.Equal(new object[] { 10m, 3m, 1m, 1m, null, 6m }, fields.Select(f => grid.GetRowCellValue(0, f)));
                // Row 2 is the bandages: 20 in, 2 + 5 = 7 sold, 5 to the supplier, 8 left.
                Assert.Equal(new object[] { 20m, 7m, null, null, 5m, 8m }, fields.Select(f => grid.GetRowCellValue(2, f)));
            }

            // by day of the week: the 3 packs of aspirin (the code's measure: pieces × 0.1 × pieces a pack) on the day sold
            var xyz = new XYZView();
            Field<ComboBoxEdit>(xyz, "combo_RankType").EditValue = "Продажа";
            Field<ComboBoxEdit>(xyz, "combo_Period").EditValue = "День недели";
            Field<DateEdit>(xyz, "date_From").EditValue = ReportData.Day;
            Click(xyz, "button_Show_Click");
            var ranks = ((List<XYZ.Item>)Field<GridControl>(xyz, "gridControl1").DataSource).Single(s => s.Name == "Аспирин").Ranks;
            // DayOfWeek counts from Sunday = 0, so adding 6 and taking mod 7 makes Monday 0 and
            // Sunday 6. That is the index of the day of the sale.
            Assert.Equal(30m, ranks[((int)ReportData.Day.AddDays(1).DayOfWeek + 6) % 7].Value);
            // The sum equals the one day's value, so no other day got any part of the sale.
            Assert.Equal(30m, ranks.Sum(s => s.Value));
        }

        // 25 pieces in packs of 10, 15 of them written off: Доход's open batch has a row of 2 whole packs and one of
        // the 5 loose pieces, each with its own part of the write-off.
        [Fact]
        public void RevenueCountsTheLoosePiecesOfAnOpenPackInPieces()
        {
            // A separate catalog keeps this product out of the shared shop; finally restores the
            // shared connection.
            SettingManager.ConnectionString = TelneVik.Tests.BackOffice.DatabaseToolsTests.NewCatalog(_db, "Revenue");
            try
            {
                using (var db = new TelneVik.Data.dboDataContext(SettingManager.ConnectionString))
                {
                    var supplier = new TelneVik.Data.Supplier { Name = "Фарм", IsActive = true };
                    var product = new TelneVik.Data.Product { Name = "Пластырь", PieceQuantity = 10, IsActive = true,
                        ProductGroup = new TelneVik.Data.ProductGroup { Name = "Лекарства", IsActive = true }, SingleUnit = new TelneVik.Data.Unit { Name = "уп", IsActive = true } };
                    // 25 pieces of a product packed in 10s.
                    var line = ReportData.Line(ReportData.Document(db, 1, supplier, ReportData.Day), product, supplier, 25, 1m, 1.5m, null);
                    // A type 2 line of 15 pieces under the income line.
                    ReportData.Line(ReportData.Document(db, 2, null, ReportData.Day.AddDays(1)), product, supplier, 15, 1m, 1.5m, line);
                    db.SubmitChanges();
                }
                var revenue = new ReportRevenueView();
                Click(revenue, "btnSearch_Click");
                var batch = ((IList)Field<GridControl>(revenue, "BatchsGridControl").DataSource)[0];
                var rows = ((IList)batch.GetType().GetProperty("Detail").GetValue(batch)).Cast<object>();
                // Rows read by reflection: 2 packs with 1 written off, then 5 pieces with 5
                // written off. Together that is 25 pieces in and 15 written off.
                Assert.Equal(new object[] { 2m, 1m, 5m, 5m }, rows.SelectMany(r => new[] { "Quantity", "WriteOffQuantity" }.Select(f => r.GetType().GetProperty(f).GetValue(r))));
            }
            finally
            {
                SettingManager.ConnectionString = _catalog;
            }
        }

        [Fact]
        public void PurchaseAndStoreAnalyticsWeighTheStockAgainstTheSales()
        {
            // A period from Day + 3 leaves out the aspirin sale of Day + 1, so row 1, the
            // bandages, shows only the 5 sold that day.
            var purchase = Rows<PurchaseManagementView.Item>(Period(new PurchaseManagementView(), ReportData.Day.AddDays(3), DateTime.Today));
            Assert.Equal((5m, 8m, "Фарм"), (purchase[1].SaleQuantity, purchase[1].Remains, purchase[1].Supplier));

            var analytics = new StoreAnalyticsView();
            Field<DateEdit>(analytics, "_salesFrom").EditValue = ReportData.Day;
            var aspirin = Rows<StoreAnalytics.Model>(analytics)[0];
            // 3 packs in 6 days; 30 days of them are 15, 7 in stock: 8 to buy at 10
            Assert.Equal((0.5m, 14m, 80m), (aspirin.DailySalesQuantity, aspirin.ReserveDays, aspirin.BuyAmount));
        }

        [Fact]
        public void SalesReportsShowProfitSellersCustomersAndAnalyses()
        {
            var profit = Rows<ReportProfit>(Period(new ReportProfitView(), ReportData.Day, DateTime.Today));
            var total = profit.Last();
            // Revenue 61 + 37.5 = 98.5. Cost 30 pieces × 1 + 7 bandages × 5 = 65. Expenses are the
            // rent of 15. The write-off is 10 pieces × 1.00.
            Assert.Equal(("Итого", 2, 98.5m, 65m, 15m, 10m), (total.Quarter, total.CountOfCheques, total.Revenue, total.Cost, total.Expenses, total.WriteOff));
            // 98.5 − 65 − 15 − 10 = 8.5.
            Assert.Equal(8.5m, total.NetProfit);

            var seller = Rows<SalesBySellersReport.Model>(new SalesBySellersView()).Single();
            // Profit 98.5 − 65 = 33.5 over two distinct products.
            Assert.Equal(("Кассир", 2, 98.5m, 33.5m, 2), (seller.Seller, seller.ChequesCount, seller.ChequesAmount, seller.Profit, seller.SKU));

            var customer = Rows<ReportSalesByCustomers.Sales>(new ReportSalesByCustomers()).Single();
            // Only the cheque with a customer counts: 61 less its cost of 30 + 10 gives 21.
            Assert.Equal(("Иванов", 61m, 21m), (customer.Customer, customer.Amount, customer.Profit));
            var products = Rows<ReportSalesByCustomers.ProductSales>(Check(new ReportSalesByCustomers(), "_byProduct"));
            // With _byProduct checked, that customer's 3 packs of aspirin and 2 bandages.
            Assert.Equal(new[] { 3m, 2m }, products.Select(s => s.Quantity));

            var recipes = Rows<FreeRecipe>(new ReportFreeRecipesView());
            // BuyAmount is the cost (30 pieces × 1, 2 × 5), Amount the sale price (45, 16), both
            // listed under the cheque's note.
            Assert.Equal(new[] { ("Р-15", "Аспирин", 3m, 30m, 45m), ("Р-15", "Бинт", 2m, 10m, 16m) },
                recipes.Select(s => (s.RecipeNo, s.RecipeName, s.Quantity, s.BuyAmount, s.Amount)));

            var abcView = Period(new ABCView(), ReportData.Day, DateTime.Today);
            Field<ComboBoxEdit>(abcView, "_rankType").EditValue = "Продажа";
            var abc = Rows<ABC.Item>(abcView);
            // Bandage sales of 16 + 37.5 = 53.5 outrank aspirin's 45, which lands in group C.
            Assert.Equal(new[] { ("Бинт", ABC.ABCGroup.A), ("Аспирин", ABC.ABCGroup.C) }, abc.Select(s => (s.Name, s.Group)));
        }

        [Fact]
        public void CashierReportsShowShiftsChequesReturnsAndOperations()
        {
            var book = new ReportCashierBookView();
            Assert.Single(Rows<object>(book));
            // Cash 61 and terminal 37.5 make the 98.5 taken in; the 50 taken out is the
            // encashment.
            Assert.Equal(new object[] { 61m, 37.5m, 98.5m, 50m }, new[] { "Cash", "Terminal", "IncomeSum", "OutgoSum" }.Select(s => Cell(book, s)));

            var cheques = Rows<TelneVik.Data.Models.Cheque>(new ReportChequesView());
            // The card cheque has no cash value and comes first; the customer's cheque shows 61.
            Assert.Equal(new decimal?[] { null, 61m }, cheques.Select(s => s.Cash));
            Assert.Equal("Иванов", cheques[1].Customer);

            var returned = Rows<BasketDisplay>(new ReportReturnsView()).Single();
            // 1 pack brought back, worth 10 × 1.50 = 15.
            Assert.Equal(("Аспирин", 1m, 15m), (returned.ProductName, returned.QuantityForDisplay, returned.Summ));

            var history = new ReportCashierProductHistoryView();
            Field<LookUpEdit>(history, "_product").EditValue = _data.Bandage;
            // The bandage's two sales: 2 × 8 = 16 and 5 × 7.50 = 37.5.
            Assert.Equal(new[] { 16m, 37.5m }, Rows<BasketDisplay>(history).Select(s => s.Summ));

            var encashment = new ReportEncashmentView();
            Assert.Single(Rows<object>(encashment));
            Assert.Equal(50m, Cell(encashment, "Summ"));

            var log = Rows<ReportOperationsLog.Operation>(new ReportOperationsLog());
            // Expected in date order: income on Day, then the sales, the write-off and both
            // returns, and finally the encashment and the two payments on Day + 5.
            Assert.Equal(new[] { "Приход", "Продажа", "Списание", "Продажа", "Возврат поставщику", "Возврат от покупателя", "Инкассация", "Платёж", "Платёж" },
                log.Select(s => s.Name));
        }

        [Fact]
        public void SettlementsShowWhatIsOwedToTheSupplier()
        {
            var view = new ReportSettlements();
            var supplier = Rows<ReportSettlement>(view).Single(s => s.Contractor == "Фарм");
            // Income 100 × 1 + 20 × 5 = 200; outgo is the 40 paid plus 5 × 5 = 25 returned, so 65
            // and a debt of 135.
            Assert.Equal((200m, 65m, 135m), (supplier.Income, supplier.Outcome, supplier.Debts));

            Field<LookUpEdit>(view, "_supplier").EditValue = _data.Supplier;
            // Filtered to the one supplier, the running balance goes 200 after the income, 175
            // after the return and 135 after the payment.
            Assert.Equal(new[] { 200m, 175m, 135m }, Rows<ReportSettlement>(view).Select(s => s.EndBalance));
        }

        [Fact]
        public void JournalsListTheOrdersAndTheInstalmentPlans()
        {
            // a catalog of its own: a cheque of 60 to Каримов last month, 20 paid in cash and 40 in debt on a plan of two months
            SettingManager.ConnectionString = TelneVik.Tests.BackOffice.DatabaseToolsTests.NewCatalog(_db, "Journals");
            using (var db = new TelneVik.Data.dboDataContext(SettingManager.ConnectionString))
            {
                var user = new TelneVik.Data.User { Name = "Кассир", Login = "seller", IsActive = true };
                var customer = new TelneVik.Data.Customer { Name = "Каримов", Phone = "+998901112233", IsActive = true };
                var product = new TelneVik.Data.Product { Name = "Рис", PieceQuantity = 1, IsActive = true };
                db.Users.InsertOnSubmit(user);
                db.Customers.InsertOnSubmit(customer);
                db.Products.InsertOnSubmit(product);
                db.SubmitChanges();
                var session = new TelneVik.Data.Session { CashierID = 1, UserID = user.ID, CreatedDate = DateTime.Now };
                db.Sessions.InsertOnSubmit(session);
                db.SubmitChanges();
                var cheque = TelneVik.Data.Managers.ChequeManager.AddNewCheque(user.ID, session.ID, db, 0, customer.ID, null);
                // AddDays(1 − Day) gives the first of this month, and AddMonths(−1) moves it to
                // the first of last month.
                cheque.CreatedDate = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
                cheque.IsPaid = true;
                // The 20 paid with type 1 and the 40 with type −1 together make up the cheque's
                // 60.
                db.ChequePayments.InsertOnSubmit(new TelneVik.Data.ChequePayment { ChequeID = cheque.ID, SessionID = session.ID, TypeID = 1, Price = 20, Date = cheque.CreatedDate, CurrencyRate = 1 });
                db.ChequePayments.InsertOnSubmit(new TelneVik.Data.ChequePayment { ChequeID = cheque.ID, SessionID = session.ID, TypeID = -1, Price = 40, Date = cheque.CreatedDate, CurrencyRate = 1 });
                // The plan: 60 in all, 20 at the start, then two monthly payments of 20.
                db.InstallmentPlans.InsertOnSubmit(new TelneVik.Data.InstallmentPlan { ChequeID = cheque.ID, Amount = 60, InitialAmount = 20, Duration = 2, Interval = 1, IntervalPaymentAmount = 20, ModifiedTime = DateTime.Now });
                db.MobileBaskets.InsertOnSubmit(new TelneVik.Data.MobileBasket { Id = Guid.NewGuid(), Name = "Заказ Алиевой", ProductId = product.ID, Quantity = 1.5m, Price = 16, Username = "admin" });
                db.SubmitChanges();
            }

            var plans = new InstallmentPlanView();
            // Only fills the grid; the checks below read its first row.
            Rows<object>(plans);
            // made last month: 20 + 20 due, 20 paid
            Assert.Equal(new object[] { "Каримов", 40m, 20m }, new[] { "Customer", "Debt", "ToPay" }.Select(s => Cell(plans, s)));
            var orders = new OrdersView();
            Assert.Single(Rows<object>(orders));
            // 1.5 × 16 gives the order's sum of 24.
            Assert.Equal(new object[] { "Заказ Алиевой", "Рис", 24m }, new[] { "Name", "Product", "Sum" }.Select(s => Cell(orders, s)));
        }

        [Fact]
        public void TheReportsPageOpensEachReportByItsButtonsType()
        {
            var page = new ReportView(ReportType.None);
            // Distinct drops enum names that share a value; each remaining type must leave exactly
            // one control, a user control, on the page.
            foreach (var type in Enum.GetValues(typeof(ReportType)).Cast<ReportType>().Distinct().Where(w => w != ReportType.None))
            {
                page.ReportType = type;
                Assert.IsAssignableFrom<XtraUserControl>(page.Controls.Cast<Control>().Single());
            }
            page.ReportType = ReportType.BatchTurnoverBalance;
            // One type is also checked against the exact view it opens.
            Assert.IsType<ReportTurnoverBalanceView>(page.Controls[0]);
        }

        [Fact]
        public void AnEmptyPeriodShowsNoRows()
        {
            // A day with no data at all in the seeded shop.
            var day = new DateTime(2001, 1, 1);
            Assert.Empty(Rows<ReportProfit>(Period(new ReportProfitView(), day, day)));
            Assert.Empty(Rows<ReportTurnoverBalanceView.Turnover>(Period(new ReportTurnoverBalanceView(), day, day)));
            Assert.Empty(Rows<SalesBySellersReport.Model>(Period(new SalesBySellersView(), day, day)));
        }

        // The rows the view's grid shows after its Show button.
        private static List<T> Rows<T>(ReportViewBase view)
        {
            // UpdateView stands in for the view's Show button.
            view.UpdateView();
            // Expects exactly one grid directly among the view's controls; as yields null for a
            // source that is not enumerable, which NotNull then reports.
            var rows = view.Controls.OfType<GridControl>().Single().DataSource as IEnumerable;
            Assert.NotNull(rows);
            return rows.Cast<T>().ToList();
        }

        private static object Cell(ReportViewBase view, string field)
        {
            // Reads a field of the first row, with no check that a row exists.
            return ((GridView)view.Controls.OfType<GridControl>().Single().MainView).GetRowCellValue(0, field);
        }

        private static void Click(Control view, string handler)
        {
            // Handlers are found among instance non-public methods only and get a null sender.
            view.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
        }

        private static T Check<T>(T view, string name) where T : ReportViewBase
        {
            // Ticks the named check box and returns the same view, so the call can be chained into
            // Rows.
            Field<CheckEdit>(view, name).Checked = true;
            return view;
        }

        private static T Period<T>(T view, DateTime from, DateTime till) where T : ReportViewBase
        {
            // DateFrom and DateTill are looked up by name, so any view passed in must have fields
            // with these names.
            Field<DateEdit>(view, "DateFrom").EditValue = from;
            Field<DateEdit>(view, "DateTill").EditValue = till;
            return view;
        }

        private static TField Field<TField>(object view, string name) where TField : class
        {
            // Walks down through the base types with DeclaredOnly, because GetField on a derived
            // type does not return private fields declared in its bases.
            for (var type = view.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (TField)field.GetValue(view);
            }
            // The exception names the runtime type and the field that was not found.
            throw new MissingFieldException(view.GetType().Name, name);
        }
    }
}
