/*
 * Checks the printed text of cheques, stickers, price labels, an installment contract, a user
 * badge and a return-to-supplier document. Each test builds its data either in memory or, through
 * Sale, as rows saved by the cheque and basket managers. It then runs the print call inside
 * Printed, which points TELNEVIK_PRINT_DIR at a fresh temporary folder, closes any PrintForm left
 * open, and returns the .txt files found there joined in path order. The assertions compare that
 * text with strings built from the same figures through n2 and similar format strings, so a wrong
 * total or a wrong layout both fail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;
using TelneVik.Report;
using TelneVik.Report.Reports;
using TelneVik.Report.Reports.Documents;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint.Queries;
using Xunit;
using Batch = TelneVik.Data.Batch;
using Cheque = TelneVik.Data.Cheque;
using Customer = TelneVik.Data.Models.Customer;
using Item = TelneVik.Report.Reports.Documents.ReturnToSupplierReport.ReturnToSupplierModel.Item;

namespace TelneVik.Tests.Report
{
    // Each job prints through ReportHelper (or PrintForm) as the programs call it; the text the report stand-in
    // writes to TELNEVIK_PRINT_DIR is what is checked.
    [Collection("Database")]
    public class ReportTests
    {
        /// <summary>
        /// Fixture shared by the Database collection; Sale opens its own data context on this
        /// connection string.
        /// </summary>
        private readonly SqlServerFixture _db;

        /// <summary>
        /// xUnit creates an instance for each test, so the global SettingManager.ConnectionString
        /// is set again before every test, and code that reads it reaches the fixture database.
        /// </summary>
        public ReportTests(SqlServerFixture db)
        {
            _db = db;
            SettingManager.ConnectionString = db.ConnectionString;
        }

        [Fact]
        public void ChequeAfterASalePrintsItsLinesTotalsCustomerAndNote()
        {
            // Sale saves a paid cheque of 3 × 7 + 2 × 12 = 21 + 24 = 45, the figure the ИТОГО line
            // must show.
            var cheque = Sale(("Хлеб белый", 3, 7m), ("Молоко 1 л", 2, 12m));
            var items = BasketQueries.Load(cheque.ID);
            // The source carries the lines and the cash of 50, but not the customer or the note;
            // those can only reach the print through the cheque ID that Sale saved.
            var source = new ChegueSource(cheque.ID, cheque.CreatedDate, "Кассир", items) { Cash = 50 };

            var text = Printed(() => ReportHelper.ShowChegueReportSync(source, "", "Cheque58"));

            Assert.Contains("Чек № " + cheque.ID, text);
            Assert.Contains("Хлеб белый", text);
            // Line total traced: 3 pieces at 7.00 give 21.00, printed with n2 under the current
            // culture.
            Assert.Contains(string.Format("3 шт x {0:n2}  {1:n2}", 7m, 21m), text);
            Assert.Contains(string.Format("ИТОГО:  {0:n2}", 45m), text);
            Assert.Contains(string.Format("Наличные:  {0:n2}", 50m), text);
            // The customer name and the note are the ones Sale stores, which shows the printed
            // cheque looks them up by ID.
            Assert.Contains("Клиент: Иванов Иван", text);
            Assert.Contains("Ждём вас снова", text);
            Assert.Contains("||| " + source.Barcode + " |||", text);
        }

        // VAT is inside the price: a line of 11 200 at 12 % holds 1 200, one of 1 100 at 10 % holds 100.
        [Fact]
        public void NdsChequeShowsTheVatInsideEachLineAndInTheTotal()
        {
            // Two pieces at 5600 make a line of 11 200; with 12 % inside the price that holds 11
            // 200 × 12 / 112 = 1 200. The 1 100 line at 10 % holds 1 100 × 10 / 110 = 100.
            var items = new List<Basket>
            {
                new Basket { ProductName = "Чай", ProductUnit = "шт", PieceValue = 1, CurrentQuantity = 2, SellPrice = 5600, VAT = 12 },
                new Basket { ProductName = "Сахар", ProductUnit = "шт", PieceValue = 1, CurrentQuantity = 1, SellPrice = 1100, VAT = 10 },
            };

            // The lines are passed in directly with ID -1, so nothing in this test is read from
            // the database.
            var text = Printed(() => ReportHelper.ShowChegueReportSync(new ChegueSource(-1, DateTime.Now, "Кассир", items), "", "Cheque80_NDS"));

            Assert.Contains(string.Format("в т.ч. НДС 12%: {0:n2}", 1200m), text);
            Assert.Contains(string.Format("в т.ч. НДС 10%: {0:n2}", 100m), text);
            // The total VAT is the sum of the per-line amounts: 1 200 + 100 = 1 300.
            Assert.Contains(string.Format("В т.ч. НДС:  {0:n2}", 1300m), text);
        }

        // With the rest grouped (the default), lines of one product at one price print as one line.
        [Fact]
        public void GroupedChequePrintsLinesOfOneProductAndPriceAsOne()
        {
            // Same ProductID 5 and same price 9, so the two lines merge into 2 + 3 = 5 pieces
            // worth 45.
            var items = new List<Basket>
            {
                new Basket { ProductID = 5, ProductName = "Кефир", ProductUnit = "шт", PieceValue = 1, CurrentQuantity = 2, SellPrice = 9 },
                new Basket { ProductID = 5, ProductName = "Кефир", ProductUnit = "шт", PieceValue = 1, CurrentQuantity = 3, SellPrice = 9 },
            };

            var text = Printed(() => ReportHelper.ShowChegueReportSync(new ChegueSource(-1, DateTime.Now, "Кассир", items), "", "Cheque58"));

            Assert.Contains(string.Format("5 шт x {0:n2}  {1:n2}", 9m, 45m), text);
            // Splitting on '\n' and requiring exactly one line with the name proves the lines
            // merged, not just that the total is right.
            Assert.Single(text.Split('\n'), line => line.Contains("Кефир"));
        }

        // One sticker per unit of Quantity2 of each active line.
        [Fact]
        public void BarcodeLabelsPrintOneStickerPerQuantityOfActiveLines()
        {
            // The inactive line has Quantity2 5 and must print nothing; the active one has
            // Quantity2 2 and must print two stickers.
            var lines = new List<DocBatch>
            {
                new DocBatch { IsActive = true, Quantity2 = 2, ProductName = "Печенье", Barcode = "4006381333931", FactoryName = "Фабрика", CountryName = "Узбекистан" },
                new DocBatch { IsActive = false, Quantity2 = 5, ProductName = "Вафли", Barcode = "123" },
            };

            var text = Printed(() => ReportHelper.ShowBarCodeReport(lines, "BarcodePrintReport_58_40"));

            // Counts the lines that carry the framed barcode, so the test catches missing stickers
            // and extra ones alike.
            Assert.Equal(2, text.Split('\n').Count(line => line.Contains("||| 4006381333931 |||")));
            Assert.Contains("Печенье", text);
            // Factory and country print together on one line, separated by two spaces.
            Assert.Contains("Фабрика  Узбекистан", text);
            Assert.DoesNotContain("Вафли", text);
        }

        [Fact]
        public void PriceLabelShowsNamePriceAndBarcode()
        {
            // A single active line with a BatchQuantity of 1, so exactly one label is expected.
            var lines = new List<DocBatch> { new DocBatch { IsActive = true, BatchQuantity = 1, ProductName = "Сыр", SellPrice = 45000, Barcode = "4600000000008", ProductCode = 31 } };

            var text = Printed(() => ReportHelper.ShowProductLabelsReport(lines, "PriceLabelReport_58_58"));

            Assert.Contains("Сыр", text);
            // The #,0.## format prints 45000 with a group separator and no decimals under the
            // current culture.
            Assert.Contains(string.Format("{0:#,0.##} сум", 45000m), text);
            // The barcode and the product code share one line.
            Assert.Contains("||| 4600000000008 |||  Код: 31", text);
        }

        [Fact]
        public void InstallmentContractListsTheGoodsOfItsChequeAndTheTerms()
        {
            // Sale saves the cheque so the contract can read its goods by ChequeID; the model
            // itself only carries the terms.
            var cheque = Sale(("Холодильник", 1, 6000000m));
            // Terms traced: 6 000 000 less the initial 600 000 leaves 5 400 000, and over 6 months
            // that is the 900 000 monthly payment.
            var model = new InstallmentPlanHistory
            {
                ChequeID = cheque.ID, ChequeTime = cheque.CreatedDate, Amount = 6000000, InitialAmount = 600000, Duration = 6, IntervalPaymentAmount = 900000,
                Customer = new Customer { Name = "Петров Пётр", Address = "ул. Садовая, 5", Phone = "+998 91 111-11-11" },
            };

            var text = Printed(() => ReportHelper.ShowInstallmentReportSync(model));

            Assert.Contains("Покупатель: Петров Пётр", text);
            Assert.Contains(string.Format("Холодильник | шт | 1 | {0:n2} | {0:n2}", 6000000m), text);
            Assert.Contains("Срок рассрочки (месяц):  6", text);
            Assert.Contains(string.Format("Ежемесячный платеж:  {0:n2}", 900000m), text);
        }

        [Fact]
        public void BadgeShowsTheUsersNameAndIdentifyCode()
        {
            // The user exists only in memory; the badge needs nothing from the database.
            var text = Printed(() => ReportHelper.ShowBadgeReport(new TelneVik.Data.User { Name = "Сидоров Сидор", Login = "sidor", IdentifyCode = "2000000000015" }));

            Assert.Contains("Сидоров Сидор", text);
            Assert.Contains("||| 2000000000015 |||", text);
        }

        // As the return-to-supplier document's print button does; the total is price × quantity over the lines.
        [Fact]
        public void ReturnToSupplierDocumentListsTheGoodsAndTheirTotal()
        {
            // The report is built and filled by hand, then shown in a PrintForm, the same steps
            // the document's print button takes.
            var report = new ReturnToSupplierReport();
            report.SetDataSource(new ReturnToSupplierReport.ReturnToSupplierModel(17, new DateTime(2024, 5, 2), "ООО Поставщик", new List<Item>
            {
                new Item { Code = 5, Name = "Мука", Unit = "кг", Barcode = "4600000000008", Price = 5000, Quantity = 3 },
                new Item { Code = 6, Name = "Соль", Unit = "кг", Barcode = "", Price = 1500.5m, Quantity = 2 },
            }));

            // ShowDialog blocks until the timer in Printed closes the form.
            var text = Printed(() => new PrintForm { Report = report }.ShowDialog());

            Assert.Contains("Возврат поставщику № 17 от 02.05.2024", text);
            Assert.Contains("Поставщик: ООО Поставщик", text);
            Assert.Contains(string.Format("Мука | 5 | 4600000000008 | кг | 3 | {0:n2} | {1:n2}", 5000m, 15000m), text);
            // 5000 × 3 + 1500.5 × 2 = 15 000 + 3 001 = 18 001.
            Assert.Contains(string.Format("Итого:  {0:n2}", 18001m), text);
        }

        // Runs print with a fresh print folder, closing each PrintForm it opens, and returns what was written there.
        internal static string Printed(Action print)
        {
            // A GUID in the name gives every call an empty folder of its own, so the text read
            // back comes only from this print.
            var dir = Path.Combine(Path.GetTempPath(), "telnevik-print-" + Guid.NewGuid().ToString("N"));
            // The variable is process-wide; the tests of the Database collection do not run at the
            // same time, so they never share a folder.
            Environment.SetEnvironmentVariable("TELNEVIK_PRINT_DIR", dir);
            // A WinForms timer ticks on the message loop that a modal ShowDialog keeps pumping, so
            // it can close the form every 200 ms. Without it, a modal PrintForm would wait for a
            // user.
            using (var timer = new Timer { Interval = 200 })
            {
                // ToList copies Application.OpenForms first, because closing a form removes it
                // from that collection while it is being walked.
                timer.Tick += (s, e) => Application.OpenForms.OfType<PrintForm>().ToList().ForEach(f => f.Close());
                timer.Start();
                print();
            }
            // A missing folder yields an empty string, so the tests fail on their Contains checks
            // rather than on an exception. Files are joined in path order so output spread over
            // several files reads the same on every run.
            var text = Directory.Exists(dir) ? string.Join("\n", Directory.GetFiles(dir, "*.txt").OrderBy(f => f).Select(File.ReadAllText)) : "";
            // Line endings are normalized so that Split('\n') and the multi-line checks behave the
            // same on any file.
            return text.Replace("\r\n", "\n");
        }

        // A paid cheque of a customer with a note, selling each line (name, pieces, price) from its own batch.
        private Cheque Sale(params (string Name, int Quantity, decimal Price)[] lines)
        {
            using (var db = new dboDataContext(_db.ConnectionString))
            {
                // The user and the customer are saved first so their IDs exist for the session and
                // the cheque.
                var user = new TelneVik.Data.User { Name = "Кассир", Login = "cashier", IsActive = true };
                var customer = new TelneVik.Data.Customer { Name = "Иванов Иван", Phone = "+998 90 000-00-00", IsActive = true };
                db.Users.InsertOnSubmit(user);
                db.Customers.InsertOnSubmit(customer);
                db.SubmitChanges();
                // The session needs the saved user's ID, so it is submitted in a second round.
                var session = new Session { CashierID = 1, UserID = user.ID, CreatedDate = DateTime.Now };
                db.Sessions.InsertOnSubmit(session);
                db.SubmitChanges();
                var cheque = ChequeManager.AddNewCheque(user.ID, session.ID, db, 0, customer.ID, null);
                // One unit object is shared by every product of this call; it is inserted along
                // with the first product that references it.
                var unit = new Unit { Name = "шт", IsActive = true };
                foreach (var line in lines)
                {
                    // Each line gets its own product, income document and batch of 10 pieces, with
                    // a base price of half the sell price. A line of more than 10 pieces would
                    // exceed the batch.
                    var product = new Product { Name = line.Name, PieceQuantity = 1, SingleUnit = unit, IsActive = true };
                    var docBatch = new DocumentBatch
                    {
                        Document = new TelneVik.Data.Document { TypeID = 1, CreatedDate = DateTime.Now, ActivationDate = DateTime.Now, CurrencyRate = 1 },
                        Product = product, Quantity = 10, BasePrice = line.Price / 2, SellPrice = line.Price, ActivationDate = DateTime.Now, IsActive = true,
                        Batch = new Batch { Product = product, StartQuantity = 10, CurrentQuantity = 10, SellPrice = line.Price, ActivationDate = DateTime.Now, IsActive = true }
                    };
                    db.DocumentBatches.InsertOnSubmit(docBatch);
                    // The document line has to be saved before AddBasket, because AddBasket needs
                    // its generated ID.
                    db.SubmitChanges();
                    // The line's quantity goes to AddBasket, which takes it from this batch; the
                    // leftover comes back in rest and is not used.
                    ChequeBasketManager.AddBasket(cheque.ID, docBatch.ID, out var rest, db, true, line.Quantity, null, null);
                }
                // The note and the paid flag are saved after the lines, on the same context that
                // created the cheque.
                cheque.Notes = "Ждём вас снова";
                cheque.IsPaid = true;
                db.SubmitChanges();
                // The cheque is returned after the context is disposed; callers only read scalar
                // values such as ID and CreatedDate.
                return cheque;
            }
        }
    }
}
