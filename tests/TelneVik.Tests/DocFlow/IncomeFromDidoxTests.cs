/*
 * Imports one incoming Didox invoice twice into a database catalog set up for this test and checks
 * that this leaves a single document with its supplier and lines. The test first stores a user and
 * puts its ID in Session.UserID. It then reads PS-1024 from the JSON data file the Didox service
 * serves, without calling the service. Both imports run through a helper whose WinForms timer
 * closes the message boxes the import opens, because otherwise the test would wait on them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TelneVik.BackOffice.Import;
using TelneVik.Data;
using TelneVik.DocFlow.Didox;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.DocFlow
{
    // An incoming Didox invoice (the Didox stand-in's PS-1024, as the client reads it) imported as the back office's
    // Didox window hands it on (MainForm.Form_OnImportDocument: IncomeFromDidox.Import).
    [Collection("Database")]
    public class IncomeFromDidoxTests
    {
        private readonly SqlServerFixture _db;

        public IncomeFromDidoxTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void IncomingInvoiceBecomesAnIncomeWithItsSupplierAndLinesOnce()
        {
            // The connection string is set globally before any data context opens. The Single
            // checks on Suppliers and Documents below assume this catalog starts with none of
            // either.
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "DidoxImport");
            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                // the signed-in user the document is made by
                var user = new User { Name = "Администратор", Login = "admin", IsActive = true };
                db.Users.InsertOnSubmit(user);
                db.SubmitChanges();
                // UserID is read after SubmitChanges, which fills in the key the database
                // generated.
                TelneVik.Framework.Session.UserID = user.ID;
            }
            var invoice = StandInDocuments().Single(d => d.Name == "PS-1024");

            Import(invoice);
            // The second import of the same invoice is what Assert.Single on Documents checks: it
            // must add no second document.
            Import(invoice);

            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                // Documents are matched to the invoice by DocFlowId, which holds the Didox _id.
                var doc = db.Documents.Single(d => d.DocFlowId == invoice._id);
                Assert.Equal("PS-1024", doc.Number);
                Assert.Equal(new DateTime(2024, 1, 15), doc.Date);
                Assert.Equal("ООО \"Pharm Supply\"", doc.Supplier.Name);
                Assert.Contains("302345678", db.Suppliers.Single().Requisites);
                // pieces per pack from the name (№20, №50); prices per piece
                var lines = db.DocumentBatches.Where(b => b.DocumentID == doc.ID).OrderBy(b => b.Barcode).Select(b => new { b.Quantity, b.BasePrice, b.SellPrice, b.Notes }).ToList();
                // The lines are ordered by Barcode, so lines[0] and lines[1] always refer to the
                // same products.
                Assert.Equal(200, lines[0].Quantity);
                Assert.Equal(450m, lines[0].BasePrice);
                Assert.Equal(525m, lines[0].SellPrice);
                Assert.Equal("PR2401", lines[0].Notes);
                Assert.Equal(250, lines[1].Quantity);
                Assert.Equal(96m, lines[1].SellPrice);
                Assert.Single(db.Documents);
            }
        }

        // The documents of the stand-in's data file, deserialized as DidoxClient.GetDocs does.
        private static List<GetDocuments.Document> StandInDocuments()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "services", "data", "didox.json")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            // Only the "documents" array of the file is deserialized.
            return JObject.Parse(File.ReadAllText(Path.Combine(root, "stubs", "services", "data", "didox.json")))["documents"].ToObject<List<GetDocuments.Document>>();
        }

        // Imports as the back office does, closing the message boxes the import shows.
        private static void Import(GetDocuments.Document invoice)
        {
            // A WinForms timer ticks on the UI thread, so its ticks run while a message box the
            // import shows is pumping messages. It is started before Import for that reason.
            using (var timer = new Timer { Interval = 200 })
            {
                // ToList copies the open forms first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                timer.Start();
                new IncomeFromDidox().Import(invoice);
            }
        }
    }
}
