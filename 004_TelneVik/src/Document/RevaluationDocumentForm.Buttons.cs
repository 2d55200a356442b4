/*
 * Implements the toolbar actions of the revaluation document form, which reprices the document's
 * batches, activates the document and prints it. Each action works on the form's shared `doc`
 * field and opens its own data context. Most actions first call `PostEditor` so a pending grid
 * edit reaches the data source, and stop early through `IsDocActivated` once the document is
 * activated. Repricing handlers derive each new price from the row's `ParentDocumentBatch` (the
 * batch being revalued), save with `SubmitChanges`, then reload the grid. Activation writes all
 * rows and the document date in one transaction, then refreshes the totals through
 * `CalculateDocumentTotals`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using TelneVik.BackOffice;
using TelneVik.BackOffice.DocumentForms;
using TelneVik.BackOffice.Queries;
using TelneVik.BackOffice.Revaluation;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Report;

namespace TelneVik.Document
{
    public partial class RevaluationDocumentForm : XtraForm
    {
        /// <summary>
        /// Applies one percentage change to every row of the document, starting from either the
        /// parent batch's sell price or its base price, as chosen in the dialog.
        /// </summary>
        private void button_BulkChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the cell being edited to the grid's data source before any reads, so an
            // unfinished edit is not lost.
            DocumentBatchGridView.PostEditor();

            var frm = new RevaluationBulkChangeForm();
            if (frm.ShowDialog() != DialogResult.OK) return;

            var increasePercent = frm.Percent;

            if (doc == null) return;

            try
            {
                // An activated document is not repriced; the check runs after the dialog, so the
                // user can enter a percent and then see nothing happen.
                if (IsDocActivated()) return;

                using (var db = Program.GetDboDataContext())
                {
                    // Rows are read from the database, not from the grid, so every row of the
                    // document is repriced, whatever the grid's filtering.
                    var batchs = db.DocumentBatches.Where(docBatch => docBatch.DocumentID == doc.ID).ToList();

                    foreach (var batch in batchs)
                    {
                        // A percent of 10 gives a multiplier of 1.1; a negative percent lowers
                        // prices.
                        var multiplier = 1 + increasePercent/100;
                        var oldPrice = frm.SourcePrice == RevaluationBulkChangeForm.Prices.SalePrice
                            ? batch.ParentDocumentBatch.SellPrice
                            : batch.ParentDocumentBatch.BasePrice;

                        // Rounding scales with size: above 1000 to the nearest hundred, above 100
                        // to the nearest ten, otherwise to a whole unit, with halves rounded away
                        // from zero. For example, 950 at +10% is 1045, 1045/100 = 10.45, rounds to
                        // 10, giving 1000; 142 becomes 140; 45.5 becomes 46. Exactly 1000 falls
                        // into the tens branch and stays 1000.
                        if (frm.Rounding)
                        {
                            var outprice = oldPrice * multiplier;
                            if (outprice > 1000)
                                outprice = Math.Round(outprice/100, 0, MidpointRounding.AwayFromZero)*100;
                            else if (outprice > 100)
                                outprice = Math.Round(outprice/10, 0, MidpointRounding.AwayFromZero)*10;
                            else
                                outprice = Math.Round(outprice, 0, MidpointRounding.AwayFromZero);

                            batch.SellPrice = outprice;

                            // The wholesale price is repriced only when the source is the sale
                            // price and the parent has a wholesale price; otherwise the row's
                            // current wholesale price is kept.
                            if (batch.ParentDocumentBatch.WholeSellPrice.HasValue &&
                                frm.SourcePrice == RevaluationBulkChangeForm.Prices.SalePrice)
                            {
                                outprice = batch.ParentDocumentBatch.WholeSellPrice.Value*multiplier;
                                if (outprice > 1000)
                                    outprice = Math.Round(outprice/100, 0, MidpointRounding.AwayFromZero)*100;
                                else if (outprice > 100)
                                    outprice = Math.Round(outprice/10, 0, MidpointRounding.AwayFromZero)*10;
                                else
                                    outprice = Math.Round(outprice, 0, MidpointRounding.AwayFromZero);

                                batch.WholeSellPrice = outprice;
                            }
                        }
                        else
                        {
                            // Without rounding, prices keep two decimals; `Math.Round` on a
                            // decimal with a digit count rounds midpoints to even.
                            batch.SellPrice = Math.Round(oldPrice * multiplier, 2);

                            if (batch.ParentDocumentBatch.WholeSellPrice.HasValue &&
                                frm.SourcePrice == RevaluationBulkChangeForm.Prices.SalePrice)
                                batch.WholeSellPrice = Math.Round(
                                    batch.ParentDocumentBatch.WholeSellPrice.Value*multiplier, 2);
                        }
                    }

                    db.SubmitChanges();
                }

                // Reloads the grid so it shows the prices just saved in the database.
                PopulateDocumentBatchs();
            }
            catch (Exception exc)
            {
                // Failures are only logged, and the user gets no message; any exception before
                // `SubmitChanges` leaves every row unchanged.
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Converts each row's prices by the ratio of the document's currency rate to the parent
        /// batch's rate. For example, a document rate of 12000 and a parent rate of 10000 give 1.2,
        /// so a sell price of 50 becomes 60.
        /// </summary>
        private void button_ReCalcByDocCurrencyRate_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.PostEditor();

            if (doc == null) return;

            try
            {
                if (IsDocActivated()) return;

                // The dialog here only supplies the rounding choice.
                var frm = new RevaluationChangeForm();
                if (frm.ShowDialog() != DialogResult.OK) return;

                using (var db = Program.GetDboDataContext())
                {
                    var batchs = db.DocumentBatches.Where(docBatch => docBatch.DocumentID == doc.ID).ToList();

                    foreach (var batch in batchs)
                    {
                        var oldCurRate = batch.ParentDocumentBatch.CurrencyRate;

                        // A parent with no usable rate (zero or less) would make the division
                        // fail, so that row is reported by product name and skipped, while the
                        // loop goes on and the other rows are still saved.
                        if (oldCurRate <= 0)
                        {
                            MessageBox.Show(
                                @"Не удается установить цену. Старая курс валюта не найдено." + Environment.NewLine + Environment.NewLine +
                                @"Товар: " + batch.Product.Name, Text);
                        }
                        else
                        {
                            decimal multiplier = doc.CurrencyRate/oldCurRate;
                            if (frm.Rounding)
                            {
                                // Uses the same tiered rounding as the bulk change: above 1000 to
                                // hundreds, above 100 to tens, otherwise to whole units.
                                var outprice = batch.ParentDocumentBatch.SellPrice*multiplier;
                                if (outprice > 1000)
                                    outprice = Math.Round(outprice/100, 0, MidpointRounding.AwayFromZero)*100;
                                else if (outprice > 100)
                                    outprice = Math.Round(outprice/10, 0, MidpointRounding.AwayFromZero)*10;
                                else
                                    outprice = Math.Round(outprice, 0, MidpointRounding.AwayFromZero);

                                batch.SellPrice = outprice;

                                // Unlike the bulk change, the wholesale price is converted
                                // whenever the parent has one.
                                if (batch.ParentDocumentBatch.WholeSellPrice.HasValue)
                                {
                                    outprice = batch.ParentDocumentBatch.WholeSellPrice.Value*multiplier;
                                    if (outprice > 1000)
                                        outprice = Math.Round(outprice/100, 0, MidpointRounding.AwayFromZero)*100;
                                    else if (outprice > 100)
                                        outprice = Math.Round(outprice/10, 0, MidpointRounding.AwayFromZero)*10;
                                    else
                                        outprice = Math.Round(outprice, 0, MidpointRounding.AwayFromZero);

                                    batch.WholeSellPrice = outprice;
                                }
                            }
                            else
                            {
                                // Without rounding, both prices are kept to two decimals.
                                batch.SellPrice = Math.Round(batch.ParentDocumentBatch.SellPrice*multiplier, 2);

                                if (batch.ParentDocumentBatch.WholeSellPrice.HasValue)
                                    batch.WholeSellPrice =
                                        Math.Round(batch.ParentDocumentBatch.WholeSellPrice.Value*multiplier, 2);
                            }
                        }
                    }

                    db.SubmitChanges();
                }

                PopulateDocumentBatchs();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Opens the header editor and, after the user confirms, copies the document's possibly
        /// changed currency rate onto each of its rows.
        /// </summary>
        private void button_EditDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (doc == null)
                return;

            if (IsDocActivated()) return;

            var frm = new RevaluationNewEditForm(doc);
            if (frm.ShowDialog() != DialogResult.OK) return;
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // Reloads the document so the rate saved by the editor is the one compared
                    // below, and the form's `doc` now holds this fresh copy.
                    doc = db.Documents.First(f => f.ID == doc.ID);
                    var batchs = db.DocumentBatches.Where(w => w.DocumentID == doc.ID).ToList();
                    foreach (var batch in batchs)
                    {
                        // Only rows whose rate differs are assigned, so unchanged rows are not
                        // marked as modified.
                        if (doc.CurrencyRate != batch.CurrencyRate)
                            batch.CurrencyRate = doc.CurrencyRate;
                    }

                    db.SubmitChanges();
                }

                // Marks the document as changed, then runs the refresh button's handler to reload
                // the form.
                isDocChanged = true;
                button_Refresh.PerformClick();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Activates the document. For each grid row it closes the parent batch, zeroes the
        /// parent's stock batch, and creates or updates the row's own stock batch with the new
        /// prices and quantity, then stamps the activation date on the document.
        /// </summary>
        private void button_Activate_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.PostEditor();

            try
            {
                // Shows a wait form; the `finally` block closes it and refreshes the form on every
                // path, including the early returns.
                SplashScreenManager.ShowForm(this, typeof (WaitForm1), false, false, false);

                // Works from the rows bound to the grid, so rows must already be loaded; an empty
                // or missing list stops activation with a warning.
                var grid = DocumentBatchGridView.DataSource as IEnumerable<DocBatch>;

                if (grid == null || grid.Count() == 0)
                {
                    MessageBox.Show(@"Что бы активировать документ необходимо ввести одну или несколько товаров.", @"Переоценка",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show(@"Вы уверены активировать этот документ?", @"Переоценка",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // Only IDs are kept; each row is reloaded inside the transaction, so the grid
                // objects are never saved directly.
                var gridids = grid.Select(s => s.ID).ToArray();

                // All row and document updates commit together; the scope allows up to ten minutes
                // before timing out. A return or exception before `Complete` rolls everything
                // back.
                using (var scope = new System.Transactions.TransactionScope(
                    System.Transactions.TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                {
                    try
                    {
                        using (var db = Program.GetDboDataContext())
                        {
                            // Checks the database rather than the form's copy, so a document
                            // activated elsewhere in the meantime is not activated twice.
                            if (db.Documents.Any(a => a.ID == doc.ID && a.ActivationDate.HasValue))
                            {
                                MessageBox.Show(@"Документ уже активирован.", @"Приход", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                return;
                            }

                            // One timestamp is shared by the document, its rows, their batches and
                            // the closed parents.
                            var activationDate = DateTime.Now;
                            foreach (var itemId in gridids)
                            {
                                var insDoc = db.DocumentBatches.Where(w => w.ID == itemId).First();

                                // The parent is marked closed at the activation time; its stock
                                // batch keeps existing but its remaining quantity is set to zero,
                                // so stock now lives only in the new batch.
                                if (insDoc.ParentDocumentBatch != null)
                                {
                                    insDoc.ParentDocumentBatch.IsActive = true;
                                    insDoc.ParentDocumentBatch.ClosedDate = activationDate;
                                    if (insDoc.ParentDocumentBatch.Batch != null)
                                    {
                                        insDoc.ParentDocumentBatch.Batch.IsActive = true;
                                        insDoc.ParentDocumentBatch.Batch.CurrentQuantity = 0;
                                    }
                                }

                                // A row with no stock batch yet gets a new one; an existing batch
                                // is overwritten, so activating again after a rollback reuses it.
                                if (insDoc.Batch == null)
                                    insDoc.Batch = new Data.Batch();

                                insDoc.Batch.ActivationDate = activationDate;
                                insDoc.Batch.Barcode = insDoc.Barcode;
                                insDoc.Batch.CountryID = insDoc.CountryID;
                                // The new batch starts full: both start and current quantity equal
                                // the row quantity, which for rows added by
                                // `AddBatchWithDifferentPrice` is the parent's remaining stock.
                                insDoc.Batch.CurrentQuantity = insDoc.Quantity;
                                insDoc.Batch.DocumentBatchID = insDoc.ID;
                                insDoc.Batch.ExpireDate = insDoc.ExpireDate;
                                insDoc.Batch.FactoryID = insDoc.FactoryID;
                                insDoc.Batch.IsActive = true;
                                insDoc.Batch.ProductID = insDoc.ProductID;
                                insDoc.Batch.SellPrice = insDoc.SellPrice;
                                insDoc.Batch.WholeSellPrice = insDoc.WholeSellPrice;
                                insDoc.Batch.StartQuantity = insDoc.Quantity;
                                insDoc.Batch.UnitID = insDoc.UnitID;
                                insDoc.Batch.Notes = insDoc.Notes;
                                insDoc.IsActive = true;
                                insDoc.ActivationDate = activationDate;
                                // Copies the document's currency and rate onto the row, in case
                                // they have drifted since it was added.
                                insDoc.SettlementCurrency = doc.SettlementCurrency;
                                insDoc.CurrencyRate = doc.CurrencyRate;
                            }

                            db.SubmitChanges();
                            // The rows are saved first; the document is then reloaded into `doc`
                            // and its activation date saved in a second call inside the same
                            // transaction.
                            doc = db.Documents.Single(s => s.ID == doc.ID);
                            doc.ActivationDate = activationDate;
                            db.SubmitChanges();

                            scope.Complete();
                            isDocChanged = true;
                            SplashScreenManager.CloseForm(false);

                            MessageBox.Show(@"Документ успешно активирован.", @"Переоценка", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception exc)
                    {
                        // The error is shown and the method returns; the rollback happens when the
                        // scope is disposed without `Complete`.
                        Logger.LogException(exc);
                        MessageBox.Show(exc.Message, @"Переоценка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Totals are computed after the transaction has committed, in a separate context.
                CalculateDocumentTotals(doc.ID);

                int unitId;
                // A scales export file is generated only when the configured scale unit parses as
                // an integer and at least one activated row uses that unit.
                if (int.TryParse(SettingManager.ScaleUnit, out unitId) && grid.Any(a => a.UnitID == unitId))
                    ScalesExportSettings.GenerateFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
                button_Refresh.PerformClick();
            }
        }

        /// <summary>
        /// Prints the grid with a title holding the document number and date; `doc.Date` must have
        /// a value.
        /// </summary>
        private void button_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            var printer = new DataGridPrinter();
            // Columns are best-fitted for printing and restored by `UnBestFit` afterwards.
            printer.BestFit(DocumentBatchGridView);
            var rc1 = new ReportCaption(string.Format("Акт на переоценку № {0}", doc.Number), HorizontalAlignment.Center);
            var rc2 = new ReportCaption(string.Format("от {0}", doc.Date.Value.ToShortDateString()), HorizontalAlignment.Center);

            printer.Print(DocumentBatchsGridControl, true, new List<ReportCaption> { rc1, rc2 });
            printer.UnBestFit(DocumentBatchGridView);
        }

        private void button_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.PostEditor();

            // The print form receives only the document ID.
            var frm = new ReportForms.BarCodePrintForm(doc.ID);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the price tag print form for this document; like the barcode print, it gets only
        /// the document ID.
        /// </summary>
        private void button_PrintPriceLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.PostEditor();

            var frm = new ReportForms.PriceTagPrintForm(doc.ID);
            frm.ShowDialog();
        }

        /// <summary>
        /// Narx farqli tovarlarni ko'chirish
        /// </summary>
        /// <returns>Ko'chirilgan tovarlar soni</returns>
        public int AddBatchWithDifferentPrice(Data.Document doc, bool reloadbatchs = true)
        {
            // Sets the form's document first, because `IsDocActivated` and the later reload both
            // use the `doc` field.
            this.doc = doc;

            var insertCount = 0;
            try
            {
                if (IsDocActivated())
                    return 0;

                using (var db = Program.GetDboDataContext())
                {
                    // Candidate batches are limited to the document's settlement currency; each
                    // result gives the source row ID and the new sell price.
                    var filter = new BatchQueries.Filter { Currency = doc.SettlementCurrency };
                    var batchs = BatchQueries.Get(filter);
                    foreach (var batch in batchs)
                    {
                        // Only source rows that still have a stock batch are copied; results
                        // without one are skipped and not counted.
                        var oldbatch = db.DocumentBatches.FirstOrDefault(f => f.ID == batch.DocBatchId);
                        if (oldbatch != null && oldbatch.Batch != null)
                        {
                            // The remaining quantity is read before the old row and its batch are
                            // deactivated; it becomes the quantity of the new row.
                            int curQty = oldbatch.Batch.CurrentQuantity;
                            oldbatch.IsActive = false;
                            oldbatch.Batch.IsActive = false;

                            // The new row is a copy of the source row linked through `ParentID`.
                            // It takes the sell price from the query result and the document's
                            // rate, and stays inactive until the document is activated.
                            var insdbatch = new DocumentBatch
                            {
                                ParentID = oldbatch.ID,
                                Barcode = oldbatch.Barcode,
                                FactoryPrice = oldbatch.FactoryPrice,
                                BasePrice = oldbatch.BasePrice,
                                CertificateNumber = oldbatch.CertificateNumber,
                                CertificateSeries = oldbatch.CertificateSeries,
                                CerttificateDate = oldbatch.CerttificateDate,
                                CountryID = oldbatch.CountryID,
                                DocumentID = doc.ID,
                                ExpireDate = oldbatch.ExpireDate,
                                FactoryID = oldbatch.FactoryID,
                                IsActive = false,
                                ProductID = oldbatch.ProductID,
                                Modification = oldbatch.Modification,
                                Quantity = curQty,
                                SellPrice = batch.SellPrice.Value,
                                UnitID = oldbatch.UnitID,
                                SupplierID = oldbatch.SupplierID,
                                IsImport = oldbatch.IsImport,
                                Notes = oldbatch.Notes,
                                SettlementCurrency = oldbatch.SettlementCurrency,
                                CurrencyRate = doc.CurrencyRate,
                                BaseCurrencyPrice = oldbatch.BaseCurrencyPrice
                            };

                            // Inserts are queued and written together by the single
                            // `SubmitChanges` below, together with the deactivations.
                            db.DocumentBatches.InsertOnSubmit(insdbatch);
                            insertCount++;
                        }
                    }

                    db.SubmitChanges();
                    isDocChanged = true;
                }

                // Callers adding rows in several steps can pass false and reload the grid once at
                // the end.
                if (reloadbatchs)
                    PopulateDocumentBatchs();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                // On failure zero is reported, even if some rows were counted before the
                // exception.
                insertCount = 0;
            }

            return insertCount;
        }

        /// <summary>
        /// Recalculates and saves the stored totals on request, then confirms with a message titled
        /// by the button caption.
        /// </summary>
        private void button_RecalculateTotals_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.PostEditor();

            try
            {
                if (doc == null)
                    return;

                CalculateDocumentTotals(doc.ID);
                MessageBox.Show(@"Успешно", button_RecalculateTotals.Caption);
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }


        /// <summary>
        /// Recomputes the document's stored amounts from its rows and replaces the form's `doc`
        /// with the reloaded entity.
        /// </summary>
        private void CalculateDocumentTotals(int docId)
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    doc = db.Documents.Single(s => s.ID == docId);

                    var docbatchs = db.DocumentBatches.Where(w => w.DocumentID == doc.ID);

                    if (docbatchs.Any())
                    {
                        // The sums run as database queries over the rows: each amount is price
                        // times quantity, for example 3 rows of price 10 and quantity 2 give 60.
                        doc.BaseAmount = docbatchs.Sum(s => s.BasePrice*s.Quantity);
                        doc.SellAmount = docbatchs.Sum(s => s.SellPrice*s.Quantity);
                        // The base-currency amount divides each row by its own rate; for example,
                        // a price of 120000, quantity 2 and rate 12000 give 20.
                        doc.BaseCurrencyAmount = docbatchs.Sum(s => s.BaseCurrencyPrice*s.Quantity/s.CurrencyRate);
                    }
                    else
                    {
                        // A document with no rows gets null totals rather than zero.
                        doc.BaseAmount = null;
                        doc.SellAmount = null;
                        doc.BaseCurrencyAmount = null;
                    }

                    db.SubmitChanges();
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so callers such as activation carry on even if
                // the totals were not saved.
                Logger.LogException(e);
            }
        }
    }
}
