/*
 * Fills a fresh catalog with three products, each with a document line and a batch carrying a
 * barcode and a price. It opens BarcodesForm, selects every grid row, and prints the selected
 * labels through BarCodePrintForm and PriceTagPrintForm. Printed points TELNEVIK_PRINT_DIR at a
 * temporary folder and joins the text files found there. The assertions then look for names,
 * barcodes and formatted prices in that text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.BackOffice.Barcodes;
using TelneVik.Data;
using TelneVik.Document.ReportForms;
using TelneVik.Framework.Configuration;
using TelneVik.Report;
using TelneVik.Tests.BackOffice;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.References
{
    // The barcodes tool (Штрих-коды): the stock's batches with their barcodes; the rows selected print as barcode
    // labels and price tags through the print forms, as the tool's buttons open them.
    [Collection("Database")]
    public class BarcodeTests
    {
        private readonly SqlServerFixture _db;

        public BarcodeTests(SqlServerFixture db)
        {
            _db = db;
        }

        [Fact]
        public void SelectedProductsPrintAsBarcodeLabelsAndPriceTags()
        {
            SettingManager.ConnectionString = DatabaseToolsTests.NewCatalog(_db, "Barcodes");
            using (var db = new dboDataContext(SettingManager.ConnectionString))
            {
                // Name, code, sell price, barcode and current stock. СОЛЬ has 0 left.
                foreach (var (name, code, price, barcode, rest) in new[] { ("СЫР", 31, 45000m, "4600000000008", 5), ("ХЛЕБ", 32, 4000m, "4600000000015", 10), ("СОЛЬ", 33, 3000m, "4600000000022", 0) })
                {
                    var product = new Product { Name = name, Code = code, PieceQuantity = 1, IsActive = true };
                    db.DocumentBatches.InsertOnSubmit(new DocumentBatch { Product = product, Quantity = 10, SellPrice = price, Barcode = barcode, IsActive = true, CurrencyRate = 1,
                        Batch = new Batch { Product = product, StartQuantity = 10, CurrentQuantity = rest, SellPrice = price, Barcode = barcode, ActivationDate = DateTime.Now, IsActive = true } });
                }
                // One SubmitChanges saves each product, line and batch together through their
                // object links.
                db.SubmitChanges();
            }

            var form = new BarcodesForm();
            form.Show();
            var view = (GridView)form.Controls.Find("grid", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
            // Two rows from three products, because СОЛЬ, which has no stock, is not listed.
            Assert.Equal(2, view.RowCount);
            view.SelectAll();
            // Labels for every selected row, passed to both print forms.
            var labels = form.GetSelectedLabels();

            var text = Printed(new BarCodePrintForm(labels));
            Assert.Contains("СЫР", text);
            // Each barcode is expected between ||| marks in the printed text.
            Assert.Contains("||| 4600000000008 |||", text);
            Assert.Contains("||| 4600000000015 |||", text);

            text = Printed(new PriceTagPrintForm(labels));
            // Prices use the current culture's grouping followed by сум, e.g. 45,000 сум under
            // en-US.
            Assert.Contains(string.Format("{0:#,0.##} сум", 45000m), text);
            Assert.Contains(string.Format("{0:#,0.##} сум", 4000m), text);
            Assert.Contains("||| 4600000000015 |||", text);
        }

        // Shows the print form, presses its print button (closing the preview it opens) and returns what was printed.
        private static string Printed(Form printForm)
        {
            // A new folder name per call. If nothing writes into it, Directory.GetFiles at the end
            // throws because the folder does not exist.
            var dir = Path.Combine(Path.GetTempPath(), "telnevik-print-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("TELNEVIK_PRINT_DIR", dir);
            using (printForm)
            using (var timer = new Timer { Interval = 200 })
            {
                // Every 200 ms, closes any open PrintForm, the preview the print button opens, so
                // a modal preview does not hold the test.
                timer.Tick += (s, e) => Application.OpenForms.OfType<PrintForm>().ToList().ForEach(f => f.Close());
                timer.Start();
                printForm.Show();
                ((BarButtonItem)printForm.GetType().GetField("button_Print", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(printForm)).PerformClick();
            }
            // All .txt files in the folder are joined with newlines, in the order GetFiles returns
            // them.
            return string.Join("\n", Directory.GetFiles(dir, "*.txt").Select(File.ReadAllText));
        }
    }
}
