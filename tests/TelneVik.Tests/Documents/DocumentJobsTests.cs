/*
 * Drives the back office's document jobs against a real SQL Server catalog and checks the stock
 * and documents they leave. The constructor points the static SettingManager.ConnectionString at a
 * new catalog and seeds one supplier, one unit and one user. Helpers then build incomes,
 * spreadsheets and branch transfers, and run the forms' private handlers by reflection. While a
 * form may pop up message boxes or modal windows, a WinForms Timer keeps polling
 * Application.OpenForms and answers or closes them. Other code also reads the static connection
 * string and session user, so every test sets them again itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.DocumentForms;
using TelneVik.BackOffice.Import;
using TelneVik.BackOffice.Managers;
using TelneVik.BackOffice.Moves;
using TelneVik.BackOffice.SingleObjectAddEditForms;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Document;
using TelneVik.Document.Views;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Cashier;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Documents
{
    using Batch = TelneVik.Data.Batch;
    using Document = TelneVik.Data.Document;

    // The back office's document jobs through its own classes: the income is activated by IncomeManager, the import
    // reads a workbook with ImportRestForm and writes it with ImportManager, goods go to branches with Mover, and
    // the documents made from stock batches (return, write-off, stocktake) are filled and activated by their forms'
    // own handlers, with every message box answered "Yes". Each test works on a catalog of its own.
    [Collection("Database")]
    public class DocumentJobsTests
    {
        /// <summary>
        /// Assigned but never read in the class; each catalog comes from
        /// DatabaseToolsTests.NewCatalog through the fixture passed to the constructor.
        /// </summary>
        private readonly SqlServerFixture _db;

        /// <summary>
        /// xUnit builds a new instance for every fact, so every fact gets a fresh catalog and a
        /// fresh seed.
        /// </summary>
        public DocumentJobsTests(SqlServerFixture db)
        {
            _db = db;
            // The connection string is static, so every NewContext and every form created later in
            // the test uses this catalog.
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(db, "Documents");
            using (var context = NewContext())
            {
                // NewIncome and the return documents take Suppliers.First(), which is this
                // supplier while the test has added no other.
                context.Suppliers.InsertOnSubmit(new Supplier { Name = "Оптторг", TypeID = (int)SupplierType.Supplier, IsActive = true });
                context.Units.InsertOnSubmit(new Unit { Name = "ШТ", IsActive = true });
                // The seeded user becomes Session.UserID after SubmitChanges has filled in its
                // identity ID; the managers and forms run as this user.
                var user = new TelneVik.Data.User { Name = "admin", Login = "admin", IsActive = true };
                context.Users.InsertOnSubmit(user);
                context.SubmitChanges();
                TelneVik.Framework.Session.UserID = user.ID;
            }
        }

        /// <summary>
        /// Each helper opens and disposes its own context, so an assertion reads what was committed
        /// and not what a context has cached.
        /// </summary>
        private static dboDataContext NewContext() => new dboDataContext(SettingManager.ConnectionString);

        // An income of the supplier with one line a product: quantity in pieces, prices per piece.
        private static int NewIncome(params (string product, int quantity, decimal basePrice, decimal sellPrice)[] lines)
        {
            using (var context = NewContext())
            {
                var supplier = context.Suppliers.First();
                var doc = new Document { TypeID = 1, Number = "П-1", Date = DateTime.Now, CreatedDate = DateTime.Now, Supplier = supplier, CurrencyRate = 1 };
                foreach (var line in lines)
                {
                    // Lines of the same name reuse a product already in the database; otherwise a
                    // new product is made with one piece per unit and the seeded unit.
                    var product = context.Products.FirstOrDefault(p => p.Name == line.product)
                        ?? new Product { Name = line.product, Code = context.Products.Count() + 1, PieceQuantity = 1, SingleUnit = context.Units.First(), IsActive = true };
                    // UnitID is copied from the product's SingleUnitID, and the product's
                    // SingleUnit is the unit it was made with.
                    doc.DocumentBatches.Add(new DocumentBatch { Product = product, Quantity = line.quantity, BasePrice = line.basePrice, SellPrice = line.sellPrice,
                        UnitID = product.SingleUnitID, CurrencyRate = 1 });
                }
                context.Documents.InsertOnSubmit(doc);
                context.SubmitChanges();
                // The ID is read after SubmitChanges, once the database has assigned it.
                return doc.ID;
            }
        }

        /// <summary>
        /// Single throws unless exactly one active batch of the product still has stock, so tests
        /// that leave two such batches query Batches themselves.
        /// </summary>
        private static Batch StockBatch(string product)
        {
            using (var context = NewContext())
                return context.Batches.Single(b => b.Product.Name == product && b.IsActive && b.CurrentQuantity > 0);
        }

        /// <summary>
        /// GetMethod on the runtime type finds public members and the type's own non-public ones,
        /// but not the private members of its base classes.
        /// </summary>
        private static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        /// <summary>
        /// Searching typeof(T) instead reaches private handlers declared on a base form, such as
        /// ReturnToSupplierDocumentForm, when the target is a derived form. Public members are not
        /// searched.
        /// </summary>
        private static object CallBase<T>(object target, string method, params object[] args) =>
            typeof(T).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

        [Fact]
        public void ActivatingAnIncomeMakesAStockBatchOfEachLine()
        {
            int docId = NewIncome(("Чай", 10, 50, 70), ("Сахар", 5, 20, 30));

            // The second argument is true here and false in the other tests; the assertions below
            // do not depend on it.
            new IncomeManager().Activate(docId, true);

            Assert.Equal(10, StockBatch("Чай").CurrentQuantity);
            Assert.Equal(30, StockBatch("Сахар").SellPrice);
            using (var context = NewContext())
            {
                var doc = context.Documents.Single(d => d.ID == docId);
                Assert.NotNull(doc.ActivationDate);
                // The sell amount is the sum of quantity times sell price: 10 × 70 + 5 × 30 = 850.
                Assert.Equal(10 * 70 + 5 * 30, doc.SellAmount);
            }
        }

        [Fact]
        public void AnIncomeIsActivatedOnce()
        {
            int docId = NewIncome(("Чай", 10, 50, 70));
            new IncomeManager().Activate(docId, false);

            // Activate reports a repeat activation by throwing a plain Exception whose message
            // contains "уже активирован".
            var error = Assert.Throws<Exception>(() => new IncomeManager().Activate(docId, false));

            Assert.Contains("уже активирован", error.Message);
            // The stock is still 10, not 20: the failed second activation added no batch quantity.
            Assert.Equal(10, StockBatch("Чай").CurrentQuantity);
        }

        // The import template: the first row is the bands' row, the second the columns' captions.
        private static string Workbook(params string[][] rows)
        {
            // Column letters are built as 'A' + i, so a row of up to 26 cells gets the names A to
            // Z.
            string ColumnName(int i) => ((char)('A' + i)).ToString();
            // Every cell is written as an inline string, so the package needs no shared-strings
            // part.
            var sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append($"<row r=\"{r + 1}\">");
                for (int c = 0; c < rows[r].Length; c++)
                    sheet.Append($"<c r=\"{ColumnName(c)}{r + 1}\" t=\"inlineStr\"><is><t>{SecurityElement.Escape(rows[r][c])}</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            const string rels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // The smallest package the reader needs: the content types, the root relationship to
            // the workbook, the workbook with one sheet, its relationship, and the sheet.
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = $"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rels}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = $"<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"{rels}\"><sheets><sheet name=\"Лист1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = $"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rels}/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            // A GUID in the name keeps workbooks from different tests, or different runs, from
            // colliding in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "telnevik-import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        writer.Write(part.Value);
            return path;
        }

        /// <summary>
        /// GetItemsFromFile is a member of ImportRestForm reached through Call, so the parse is the
        /// form's own, without its dialogs.
        /// </summary>
        private static List<ImportItem> ReadWorkbook(string path)
        {
            using (var form = new ImportRestForm())
                return (List<ImportItem>)Call(form, "GetItemsFromFile", path);
        }

        // The form's own template (Генерация шаблона: its grid exported), its two rows read back as captions.
        private static List<string[]> Template()
        {
            string path = Path.Combine(Path.GetTempPath(), "telnevik-template-" + Guid.NewGuid().ToString("N") + ".xls");
            // The form's grid gridControl1 is exported as it stands after construction, with no
            // rows. The first row read back holds the band captions and the second the column
            // captions.
            using (var form = new ImportRestForm())
                ((DevExpress.XtraGrid.GridControl)typeof(ImportRestForm).GetField("gridControl1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).ExportToXls(path);
            var rows = new List<string[]>();
            using (var stream = File.OpenRead(path))
            using (var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
                while (reader.Read())
                    rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i))).ToArray());
            return rows;
        }

        [Fact]
        public void AnIncomeImportedFromTheTemplateGetsItsLinesAndProducts()
        {
            int docId = NewIncome();
            // the template filled in with two lines, each value under its column's caption
            var template = Template();
            // Builds one data row in the template's column order. For each caption in row 1 it
            // takes the value that follows the same caption in the pairs, and "" if the caption is
            // absent. For example, Line("Наименование", "Какао") puts "Какао" under that caption
            // and leaves every other cell empty.
            string[] Line(params string[] captionAndValue) => template[1]
                .Select(caption => Enumerable.Range(0, captionAndValue.Length / 2).Where(i => captionAndValue[2 * i] == caption).Select(i => captionAndValue[2 * i + 1]).FirstOrDefault() ?? "").ToArray();
            // The template's own two header rows come first, so the reader finds the columns it
            // expects under its own captions.
            string path = Workbook(template[0], template[1],
                Line("Наименование", "Кофе молотый", "Штрих-код", "4780000000019", "Ед. уп.", "уп", "Кол-во в упаковке", "10", "Упаковок", "3", "Покупная", "100", "Продажная", "150"),
                Line("Наименование", "Какао", "Ед. уп.", "шт", "Кол-во в упаковке", "1", "Упаковок", "7", "Покупная", "20", "Продажная", "25"),
                Line("Наименование", "Шафран", "Ед. уп.", "г", "Упаковок", "40", "Покупная", "90", "Продажная", "120"));

            // The income is made empty and ImportManager.Import fills it with the items read from
            // the workbook.
            new ImportManager().Import(docId, ReadWorkbook(path));

            using (var context = NewContext())
            {
                var lines = context.DocumentBatches.Where(b => b.DocumentID == docId).OrderBy(b => b.ID).ToList();
                // The typed names come back in upper case, as the expected product names show.
                Assert.Equal(new[] { "КОФЕ МОЛОТЫЙ", "КАКАО", "ШАФРАН" }, lines.Select(l => l.Product.Name));
                // 3 packs of 10 pieces, the prices per piece.
                Assert.Equal(30, lines[0].Quantity);
                // The pack price is turned into a piece price: 150 per pack of 10 gives 15.
                Assert.Equal(15m, lines[0].SellPrice);
                Assert.Equal("4780000000019", lines[0].Barcode);
                // The product keeps the pack size read from the workbook.
                Assert.Equal(10, lines[0].Product.PieceQuantity);
                // A gram is no kilogram: 40 g at the price typed.
                Assert.Equal(40, lines[2].Quantity);
                // The third line has no pack size, and its 40 packs and 120 price come back
                // unchanged.
                Assert.Equal(120m, lines[2].SellPrice);
            }
        }

        [Fact]
        public void AWorkbookWithoutTheNameColumnGivesNoLines()
        {
            // The caption row uses "Название" where the template has "Наименование". The test
            // expects the reader to take no rows at all, even though the data row is filled.
            string path = Workbook(
                new[] { "Товар" },
                new[] { "Название", "Упаковок", "Покупная", "Продажная" },
                new[] { "Кофе молотый", "3", "100", "150" });

            Assert.Empty(ReadWorkbook(path));
        }

        [Fact]
        public void ARevaluationGivesTheBatchesOfAProductTheLatestPrice()
        {
            // Two incomes of the same product at sell prices 70 and 80 leave two batches in stock.
            int first = NewIncome(("Чай", 10, 50, 70));
            new IncomeManager().Activate(first, false);
            int second = NewIncome(("Чай", 4, 55, 80));
            new IncomeManager().Activate(second, false);

            // As AutoRepriceWorker does after an income.
            var doc = RevaluationDocumentForm.CreateDoc(null, 1);
            using (var form = new RevaluationDocumentForm(doc.ID))
            {
                // One batch (the product's one price difference) is expected to be added to the
                // revaluation.
                Assert.Equal(1, form.AddBatchWithDifferentPrice(doc, false));
                Assert.True((bool)Call(form, "ActivateDoc"));
            }

            using (var context = NewContext())
            {
                var stock = context.Batches.Where(b => b.Product.Name == "Чай" && b.CurrentQuantity > 0).OrderBy(b => b.ID).ToList();
                // Both batches keep their quantities of 4 and 10; only the sell price changes.
                Assert.Equal(new[] { 4, 10 }, stock.Select(b => b.CurrentQuantity));
                // Every batch in stock is expected at 80, the sell price of the later income.
                Assert.All(stock, b => Assert.Equal(80m, b.SellPrice));
                Assert.NotNull(context.Documents.Single(d => d.ID == doc.ID).ActivationDate);
            }
        }

        [Fact]
        public void MoverSplitsAnIncomeBetweenTwoBranches()
        {
            using (var context = NewContext())
            {
                context.Suppliers.InsertOnSubmit(new Supplier { Name = "Филиал 1", TypeID = (int)SupplierType.Branch, IsActive = true });
                context.Suppliers.InsertOnSubmit(new Supplier { Name = "Филиал 2", TypeID = (int)SupplierType.Branch, IsActive = true });
                context.SubmitChanges();
            }
            // With a share of 0.3 for each of the two branches, 10 × 0.3 = 3 pieces go to each.
            Distribute(0.3m);

            using (var context = NewContext())
            {
                // The transfers are stored as documents of type ReturnToSupplier whose supplier is
                // the branch.
                var moves = context.DocumentBatches.Where(b => b.Document.TypeID == (int)DocType.ReturnToSupplier)
                    .Select(b => new { Branch = b.Document.Supplier.Name, b.Quantity }).OrderBy(m => m.Branch).ToList();
                Assert.Equal(new[] { "Филиал 1", "Филиал 2" }, moves.Select(m => m.Branch));
                Assert.All(moves, m => Assert.Equal(3, m.Quantity));
            }
            // 10 − 3 − 3 = 4 pieces stay on the income's batch.
            Assert.Equal(4, StockBatch("Чай").CurrentQuantity);
        }

        // An income of ten teas, activated and shared out by Mover, each branch its share.
        private static void Distribute(decimal share)
        {
            // The income is activated first, so its batch is in stock before Mover reads the
            // document.
            int docId = NewIncome(("Чай", 10, 50, 70));
            new IncomeManager().Activate(docId, false);
            var mover = new Mover();
            // Branches are loaded before the items, and the percentages are set and checked before
            // AutoDistribution splits the quantities.
            mover.LoadBranchs();
            mover.FillItemsFromDocument(new List<int> { docId });
            // The same share is set on every loaded branch, so the shares add up to share times
            // the branch count.
            mover.Branchs.ForEach(b => b.RequestPercentage = share);
            mover.CheckBranchRequestPercentagies();
            mover.AutoDistribution();
            // CreateDocs is non-public, so it is invoked by reflection to write the transfer
            // documents.
            typeof(Mover).GetMethod("CreateDocs", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mover, null);
        }

        // With sync on, the main form's Перемещение page lists the transfers to branches (the distribution's too), and
        // its Создать (the view's AddDocument while the form shows it) opens the transfer header, then the transfer
        // document, which the page then lists.
        [Fact]
        public void TheTransferPageListsTransfersAndCreatesOne()
        {
            int branchId;
            using (var context = NewContext())
            {
                var branch = new Supplier { Name = "Филиал 1", TypeID = (int)SupplierType.Branch, IsActive = true };
                context.Suppliers.InsertOnSubmit(branch);
                // The currency is inserted so that the transfer header's lookup can offer "UZS".
                context.Currencies.InsertOnSubmit(new Currency { Code = "UZS", Name = "сум", CurrencyRate = 1, IsActive = true });
                context.SubmitChanges();
                branchId = branch.ID;
            }
            // One branch at 0.5 takes 5 of the 10 pieces before the page is opened.
            Distribute(0.5m);
            // SettingManager caches its system settings in this static field. The finally block
            // clears it, so UseSyncService = true does not carry over to later tests.
            var systemSettings = typeof(SettingManager).GetField("_systemSettings", BindingFlags.Static | BindingFlags.NonPublic);
            SettingManager.UseSyncService = true;
            try
            {
                using (var main = new MainForm())
                {
                    // Selecting the page is what points the shared documentView at the transfers.
                    Field<RibbonControl>(main, "ribbon").SelectedPage = Field<RibbonPage>(main, "page_Move");
                    var view = Field<DocumentView>(main, "documentView");
                    // At first the page lists just the one transfer made by the distribution.
                    Assert.Equal("Филиал 1", Assert.Single((List<Doc>)view.DataSource).SupplierName);

                    using (new Answer("button_Save", f =>
                    {
                        // Only the transfer header form gets the branch and currency filled in;
                        // any other form passed to the callback is left as it is. Every form gets
                        // true.
                        if (f is MoveToNewEditForm)
                        {
                            ((LookUpEdit)f.Controls.Find("lookUp_Supplier", true).Single()).EditValue = branchId;
                            ((LookUpEdit)f.Controls.Find("lookUp_Currency", true).Single()).EditValue = "UZS";
                        }
                        return true;
                    }))
                        view.AddDocument();
                    // AddDocument leaves the transfer document open, and it is found among the
                    // open forms.
                    using (var form = Application.OpenForms.OfType<MoveToDocumentForm>().Single())
                    {
                        // MoveToDocumentForm is passed where a ReturnToSupplierDocumentForm is
                        // expected, so it derives from that form and shares its handlers.
                        FillAndActivate(form, "Чай", 2);
                        form.Close();
                    }
                    view.UpdateView();
                    // After the refresh the branch has two transfers: the distribution's one and
                    // the new one.
                    Assert.Equal(2, ((List<Doc>)view.DataSource).Count(d => d.SupplierID == branchId));

                    // the income page names its contractor a supplier again
                    Field<RibbonControl>(main, "ribbon").SelectedPage = Field<RibbonPage>(main, "RibbonPageInCome");
                    // The same view serves the income page, and its supplier column is captioned
                    // "Поставщик" again there.
                    Assert.Equal("Поставщик", Field<DevExpress.XtraGrid.Columns.GridColumn>(view, "DocumentGridColumn_Supplier").Caption);
                }
                // 10 − 5 (distribution) − 2 (new transfer) = 3 pieces stay in stock.
                Assert.Equal(3, StockBatch("Чай").CurrentQuantity);
            }
            finally
            {
                systemSettings.SetValue(null, null);
            }
        }

        /// <summary>
        /// Reads a private instance field declared on the runtime type itself, such as a form's
        /// designer controls.
        /// </summary>
        private static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        // Fills a stock document with the product's batch, sets the line's quantity as the grid would and activates
        // it with the form's own handlers.
        private static void FillAndActivate(ReturnToSupplierDocumentForm form, string product, int quantity)
        {
            // Every message box raised during filling and activation is answered Yes until the
            // timer is disposed.
            using (Dialogs.AnswerYes())
            {
                // The Shown handler runs once before the batch is added and again after it. After
                // the second run the grid's data source is read and must hold exactly one line.
                CallBase<ReturnToSupplierDocumentForm>(form, "WriteOffDocumentForm_Shown", form, EventArgs.Empty);
                // The batch is added by its DocumentBatchID, the income line the stock batch came
                // from.
                CallBase<ReturnToSupplierDocumentForm>(form, "AddNewDocumentBatchs", new[] { StockBatch(product).DocumentBatchID });
                CallBase<ReturnToSupplierDocumentForm>(form, "WriteOffDocumentForm_Shown", form, EventArgs.Empty);
                var line = Assert.Single((List<DocBatch>)((DevExpress.XtraGrid.GridControl)typeof(ReturnToSupplierDocumentForm)
                    .GetField("grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).DataSource);
                line.Quantity = quantity;
                // Setting Quantity on the DocBatch changes only the object in the grid, so
                // SaveDocumentBatch is called as the grid's edit would be, before activation.
                CallBase<ReturnToSupplierDocumentForm>(form, "SaveDocumentBatch", line);
                CallBase<ReturnToSupplierDocumentForm>(form, "button_Activate_ItemClick", null, null);
            }
        }

        [Fact]
        public void AReturnToTheSupplierTakesItsQuantityOffTheBatch()
        {
            // The income is made and activated in one step, leaving 10 pieces of a single batch.
            new IncomeManager().Activate(NewIncome(("Чай", 10, 50, 70)), false);
            int docId;
            using (var context = NewContext())
            {
                // The return is an empty document of type 8 for the seeded supplier; its line
                // comes from FillAndActivate.
                var doc = new Document { TypeID = 8, Number = "В-1", Date = DateTime.Now, CreatedDate = DateTime.Now, SupplierID = context.Suppliers.First().ID, CurrencyRate = 1 };
                context.Documents.InsertOnSubmit(doc);
                context.SubmitChanges();
                docId = doc.ID;
            }

            using (var form = new ReturnToSupplierDocumentForm(docId))
                FillAndActivate(form, "Чай", 4);

            // 10 − 4 = 6 pieces stay on the batch.
            Assert.Equal(6, StockBatch("Чай").CurrentQuantity);

            // printed without a date, it is dated by its creation
            using (var context = NewContext())
            {
                // Clearing Date makes the print fall back to another date. The expected header
                // carries today's date, the day the document was created.
                context.Documents.Single(d => d.ID == docId).Date = null;
                context.SubmitChanges();
            }
            string text;
            using (var form = new ReturnToSupplierDocumentForm(docId))
            using (Dialogs.AnswerYes())
            {
                CallBase<ReturnToSupplierDocumentForm>(form, "WriteOffDocumentForm_Shown", form, EventArgs.Empty);
                // ReportTests.Printed runs the print action and returns the printed text.
                text = TelneVik.Tests.Report.ReportTests.Printed(() => CallBase<ReturnToSupplierDocumentForm>(form, "button_Print_ItemClick", null, null));
            }
            Assert.Contains("Возврат поставщику № " + docId + " от " + DateTime.Now.ToString("dd.MM.yyyy"), text);
        }

        // A dollar income (rate 10 000) whose line has no dollar price, then a dollar return of part of it: the
        // payment each document offers is its sum in dollars.
        [Fact]
        public void ThePaymentOfADollarDocumentIsOfferedInDollars()
        {
            // Prices are in local money: 50 000 base and 70 000 sell per piece, for 10 pieces.
            int incomeId = NewIncome(("Чай", 10, 50000, 70000));
            int returnId;
            using (var context = NewContext())
            {
                var income = context.Documents.Single(d => d.ID == incomeId);
                income.SettlementCurrency = "USD";
                income.CurrencyRate = 10000;
                // The return uses the same supplier, currency and rate as the income.
                var doc = new Document { TypeID = 8, Number = "В-1", Date = DateTime.Now, CreatedDate = DateTime.Now, SupplierID = income.SupplierID, SettlementCurrency = "USD", CurrencyRate = 10000 };
                context.Documents.InsertOnSubmit(doc);
                context.SubmitChanges();
                returnId = doc.ID;
            }

            using (var form = new InComeDocumentForm(incomeId))
            {
                // The Shown handler loads the document before the payment button is pressed.
                Call(form, "InComeDocumentForm_Shown", form, EventArgs.Empty);
                // The income offers its base sum in dollars: 10 × 50 000 / 10 000 = 50.
                Assert.Equal(50m, Offered(() => Call(form, "button_NewPayment_ItemClick", null, null)));
            }
            // The income is activated only after its payment check, so that its batch exists for
            // the return.
            new IncomeManager().Activate(incomeId, false);
            using (var form = new ReturnToSupplierDocumentForm(returnId))
            {
                FillAndActivate(form, "Чай", 4);
                // The return of 4 offers 4 × 50 000 / 10 000 = 20 dollars.
                Assert.Equal(20m, Offered(() => CallBase<ReturnToSupplierDocumentForm>(form, "button_NewPayment_ItemClick", null, null)));
            }
        }

        // The amount in the payment form that action opens; the form is closed unsaved.
        private static decimal? Offered(Action action)
        {
            // Stays null if no payment form opens while the action runs.
            decimal? amount = null;
            // A WinForms Timer ticks through the UI message loop, so it still fires while the
            // action is blocked in a modal payment form.
            using (var timer = new Timer { Interval = 100 })
            {
                // Each payment form found open gives up its _payment amount and is closed without
                // saving, which lets the action return.
                timer.Tick += (s, e) => Application.OpenForms.OfType<SinglePaymentAddForm>().ToList()
                    .ForEach(f => { amount = Field<TelneVik.Data.Payment>(f, "_payment").Amount; f.Close(); });
                timer.Start();
                action();
            }
            return amount;
        }

        [Fact]
        public void AWriteOffTakesItsQuantityOffTheBatchOnce()
        {
            new IncomeManager().Activate(NewIncome(("Чай", 10, 50, 70)), false);

            using (var form = new WriteOffDocumentForm(null))
            {
                // The first activation takes 3 pieces off.
                FillAndActivate(form, "Чай", 3);
                using (Dialogs.AnswerYes())
                    CallBase<ReturnToSupplierDocumentForm>(form, "button_Activate_ItemClick", null, null);
            }

            // 10 − 3 = 7, so the second activation left the stock as it was.
            Assert.Equal(7, StockBatch("Чай").CurrentQuantity);
            // Dialogs.Shown is static and keeps the texts of earlier tests too, so the check is
            // only that this text is among them.
            Assert.Contains("Документ уже активирован.", Dialogs.Shown);
        }

        [Fact]
        public void AStocktakeMakesTheCountTheBatchsStock()
        {
            new IncomeManager().Activate(NewIncome(("Чай", 10, 50, 70)), false);

            using (var form = new InventoryDocumentForm(null))
                FillAndActivate(form, "Чай", 12);

            // The batch now holds the counted 12, not 10 ± 12.
            Assert.Equal(12, StockBatch("Чай").CurrentQuantity);
        }
        [Fact]
        public void AnInactiveEmptyDocumentIsDeletedFromTheList()
        {
            // The income has no lines and is never activated.
            int docId = NewIncome();

            // As the main form: the view is made empty (its dates are set after its first query) and then given its type.
            using (var view = new DocumentView(DocType.None))
            using (Dialogs.AnswerYes())
            {
                view.DocType = DocType.Income;
                // The message box asking for the deletion is answered Yes by Dialogs.
                view.DeleteDocument();
            }

            using (var context = NewContext())
                Assert.False(context.Documents.Any(d => d.ID == docId));
        }

        [Fact]
        public void PrintingAnIncomePreviewsItsLines()
        {
            int docId = NewIncome(("Чай", 10, 50, 70));
            var dir = Path.Combine(Path.GetTempPath(), "telnevik-print-" + Guid.NewGuid().ToString("N"));
            // The test expects the print to write a single .txt file into this directory, named by
            // the environment variable.
            Environment.SetEnvironmentVariable("TELNEVIK_PRINT_DIR", dir);

            using (var form = new InComeDocumentForm(docId))
            using (var timer = new Timer { Interval = 200 })
            {
                // Preview windows are recognised by their title prefix and closed, so the print
                // call can return.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Text.StartsWith("Предварительный просмотр")).ToList().ForEach(f => f.Close());
                timer.Start();
                // The document is loaded through the Shown handler before printing.
                Call(form, "InComeDocumentForm_Shown", form, EventArgs.Empty);
                Call(form, "button_Print_ItemClick", null, null);
            }

            // Single throws unless exactly one text file was written.
            string text = File.ReadAllText(Directory.GetFiles(dir, "*.txt").Single());
            Assert.Contains("Приходная накладная № П-1", text);
            Assert.Contains("| Чай | 10 |", text);
        }
    }

    // Answers every message box the program shows with "Yes" (OK boxes close too) and keeps their texts.
    internal static class Dialogs
    {
        /// <summary>
        /// Static and never cleared, so it gathers the box texts of every test in the process.
        /// </summary>
        public static readonly List<string> Shown = new List<string>();

        public static IDisposable AnswerYes()
        {
            // Polls every 50 ms; the timer returned is the IDisposable, and disposing it stops the
            // answering.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first, because closing a box changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised by the type name MessageBoxForm, so no
                    // reference to their class is needed.
                    if (form.GetType().Name != "MessageBoxForm")
                        continue;
                    // If the form has no msgbox_text field, null is recorded.
                    Shown.Add(form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string);
                    // Setting DialogResult on a form shown modally closes it with that result.
                    form.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            return timer;
        }
    }
}
