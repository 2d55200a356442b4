/*
 * Handles the toolbar buttons and batch grid of an incoming goods document form. The actions cover
 * adding, editing and deleting goods lines, editing the document header, activating, printing,
 * creating a payment, editing notes and saving the grid layout. The handlers share the form's doc,
 * batches and isChanged fields. Each database change opens its own short-lived dboDataContext.
 * Afterwards the handler reloads the grid through the Populate methods or the Refresh button and
 * sets isChanged. Keyboard and double-click input go through PerformClick on the bar buttons, so
 * they pass the same checks as mouse clicks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using TelneVik.Framework;
using TelneVik.Framework.Controls;
using TelneVik.Framework.DataBase;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.BackOffice.ProductItemForms;
using System.Linq.Expressions;
using TelneVik.DocFlow;
using TelneVik.Framework.Configuration;
using TelneVik.BackOffice.DocumentForms;
using DevExpress.XtraSplashScreen;
using TelneVik.BackOffice.MessageForms;
using TelneVik.BackOffice.Managers;
using TelneVik.Document.ReportForms;
using TelneVik.Report;
using TelneVik.BackOffice.SingleObjectAddEditForms;
using Payment = TelneVik.Data.Payment;

namespace TelneVik.Document
{
    public partial class InComeDocumentForm : DevExpress.XtraEditors.XtraForm, IBarcodeHandler
    {
        private void EditDocumentBatch(int docBatchID)
        {
            // A zero ID comes from GetCurrentDocumentBatchID when no batch row is focused, so
            // nothing opens.
            if (docBatchID < 1)
                return;
            try
            {
                bool isDocActivated = IsDocActivated();
                bool isFromBranch = IsFromBranch(doc.SupplierID);
                string barcode = null;
                var currentDocBatch = GetCurrentDocumentBatch();

                if (currentDocBatch != null)
                    barcode = currentDocBatch.Barcode;

                // The line form opens read-only when the document is activated or the supplier is
                // a branch. It gets the focused row's barcode, which is null when no batch row is
                // focused, plus the document's settlement currency and rate.
                SingleDocumentBatchAddForm form = new SingleDocumentBatchAddForm(doc.ID, barcode, docBatchID, false, isDocActivated || isFromBranch, isFromBranch, doc.SettlementCurrency,doc.CurrencyRate);
                // Clones are only pushed into the grid while the document is still editable. The
                // read-only form of an activated document does not subscribe.
                if (!isDocActivated)
                {
                    form.CloneAdded += SingleDocumentBatchAddForm_CloneAdded;
                }
                // Only a Yes result counts as a saved change; any other result leaves the grid and
                // isChanged untouched.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    if (isDocActivated)
                    {
                        // Если документ активирован, то пересчитать сумму прихода для документа.
                        CalculateDocumentTotals(doc.ID);
                    }
                    // The dialog reports the IDs it saved, and only those rows are reloaded, not
                    // the whole batch list.
                    List<Int32> newBatchIDs = form.DocumentBatchIDs;
                    PopulateDocumentBatch(newBatchIDs);
                    isChanged = true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        void SingleDocumentBatchAddForm_CloneAdded(int clonedBatchId)
        {
            // Each clone made in the dialog appears in the grid at once, before the dialog closes.
            PopulateDocumentBatch(new List<int> { clonedBatchId });
        }

        private int GetCurrentDocumentBatchID()
        {
            // The focused handle can point at a group or non-data row, in which case the cast
            // yields null and the ID is 0.
            var docRow = DocumentBatchGridView.GetRow(DocumentBatchGridView.FocusedRowHandle) as DocBatch;
            if (docRow != null)
                return docRow.ID;
            return 0;
        }

        private DocBatch GetCurrentDocumentBatch()
        {
            // Returns null when the focused row is not a DocBatch.
            return DocumentBatchGridView.GetRow(DocumentBatchGridView.FocusedRowHandle) as DocBatch;
        }

        private void DocumentBatchGridView_DoubleClick(object sender, EventArgs e)
        {
            barEditButton.PerformClick();
        }

        private void DocumentBatchsGridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Return edits, Delete deletes and Escape closes the form. Edit and delete reuse the
            // bar buttons so their selection and confirmation checks apply.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                barEditButton.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                barDeleteButton.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }

        }

        private void DocumentBatchGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // The detail level gets a fresh banded view that copies the master view's settings.
            // Assign with true also copies event handlers, so the detail behaves like the main
            // grid but without a group panel.
            BandedGridView view = new BandedGridView(DocumentBatchsGridControl);
            view.Assign(DocumentBatchGridView, true);
            view.OptionsView.ShowGroupPanel = false;
            e.DefaultView = view;
        }

        private void barAddButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddDocumentBatch();
        }

        private void barEditButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int selectedRowHandle = GetCurrentDocumentBatchID();
            // A non-positive ID means no batch row is focused, so the user is warned instead of
            // opening an empty edit form.
            if (selectedRowHandle <= 0)
                MessageBox.Show("Не выбран товар для изменения.", "Приход", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                EditDocumentBatch(selectedRowHandle);
        }

        private void barDeleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletion works on every selected row, unlike edit, which uses only the focused row.
            int[] selectedRows = DocumentBatchGridView.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                MessageBox.Show("Не выбран товар для удаления.", "Приход", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (MessageBox.Show("Вы уверены удалить товары из документа?", "Приход", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            try
            {
                // An activated document is left unchanged without a message, even after the user
                // confirmed.
                if (IsDocActivated())
                    return;

                // This keeps the first selected row handle, not a batch ID. It is used after
                // reloading to decide where focus goes.
                int rowBatchID = selectedRows[0];


                using (dboDataContext db = Program.GetDboDataContext())
                {
                    // All selected rows are deleted by primary key through one shared context.
                    foreach (var row in selectedRows)
                    {
                        var docBatch = DocumentBatchGridView.GetRow(row) as DocBatch;
                        DatabaseHelper.DeleteByPK<DocumentBatch, int>(docBatch.ID, db);
                    }

                }
                // Reloads the batch list so that batches.Count reflects the rows left after
                // deletion.
                PopulateDocumentBatchs();

                // удаление только 1 записи
                if (selectedRows.Length == 1)
                {
                    // если выбрали строку последнем по номеру, тогда указным фокус на новую последнюю
                    if (rowBatchID == batches.Count)
                        DocumentBatchGridView.FocusedRowHandle = batches.Count - 1;
                }
                // удаление нескольких записей
                else
                {
                    // Deleting several rows refreshes both the document header and the batches
                    // instead of adjusting focus.
                    button_Refresh.PerformClick();
                }
                isChanged = true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

        }
        /// <summary>
        /// refresh
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The header is reloaded before the batch lines, so the lines are shown against the
            // current document values.
            PopulateDocument();
            PopulateDocumentBatchs();
        }

        private void button_EditDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (doc == null)
                return;

            IncomeNewEditForm form = new IncomeNewEditForm(doc);


            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            try
            {
                using (dboDataContext db = Program.GetDboDataContext())
                {
                    // Reloads the document after the dialog so the checks below use the saved
                    // values, not the form's earlier copy.
                    doc = db.Documents.First(w => w.ID == doc.ID);

                    // Если документ активирован, тогда контрагента нельзя сменить.
                    if (doc.ActivationDate != null)
                        return;


                    // This local list shadows the form's batches field; these are database rows
                    // being edited, not the grid data.
                    var batches = db.DocumentBatches.Where(w => w.DocumentID == doc.ID).ToList();
                    foreach (var batch in batches)
                    {

                        // Every line follows the document's supplier, so a supplier change on the
                        // header spreads to all lines.
                        if (doc.SupplierID != batch.SupplierID)
                            batch.SupplierID = doc.SupplierID;

                        // если поменяли курс, то нужно пересчитать опорную цену 
                        if (doc.CurrencyRate != batch.CurrencyRate)
                        {
                            batch.CurrencyRate = doc.CurrencyRate;
                            // Lines with a currency price get their base price recomputed from the
                            // new rate, e.g. currency price 10 at rate 12 gives 120. Lines without
                            // one keep their old base price.
                            if (batch.BaseCurrencyPrice.HasValue == true)
                                batch.BasePrice = batch.BaseCurrencyPrice.Value * batch.CurrencyRate;
                        }
                    }


                    db.SubmitChanges();
                }
                // Reached only for a non-activated document; the early return above skips marking
                // the form changed and refreshing.
                isChanged = true;
                button_Refresh.PerformClick();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void button_Activate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("Вы уверены активировать этот документ?", "Приход", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            try
            {
                // The wait form covers the possibly long activation done by IncomeManager.
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), false, false, false);
                var manager = new IncomeManager();
                manager.Activate(doc.ID, true);

                // The splash is closed before the result dialog opens so it does not sit over the
                // modal form.
                var form = new IncomeActivationResultForm();
                form.AddSuccessMessage("Документ успешно активирован");
                SplashScreenManager.CloseForm(false);
                form.ShowDialog();
                isChanged = true;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);

                Logger.LogException(ex);
                // On failure the in-memory document is marked inactive; the Refresh in finally
                // then reloads it from the database either way.
                doc.IsActive = false;
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
                button_Refresh.PerformClick();
            }
        }

        private void button_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataGridPrinter printer = new DataGridPrinter();
            // Columns are fitted for printing and then restored with UnBestFit, so the on-screen
            // widths do not change.
            printer.BestFit(DocumentBatchGridView);
            var cpt1 = new ReportCaption("Приходная накладная № " + doc.Number, HorizontalAlignment.Center);
            // doc.Date.Value requires the document to have a date.
            var cpt2 = new ReportCaption("от " + doc.Date.Value.ToShortDateString(), HorizontalAlignment.Center);
            var cpt3 = new ReportCaption("Поставщик: " + lookUpEditSuppliers.Text, HorizontalAlignment.Left);
            printer.Print(DocumentBatchsGridControl, true, new List<ReportCaption> { cpt1, cpt2, cpt3 });
            printer.UnBestFit(DocumentBatchGridView);
        }

        private void button_PrintPriceLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new BarCodePrintForm(doc.ID).ShowDialog();
        }

        private void button_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new PriceTagPrintForm(doc.ID).ShowDialog();
        }

        private void button_NewPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //данные по умолчанию
            int rateID = 1;
            if (doc == null || doc.SupplierID.HasValue == false) return;

            decimal totalProductsCost = 0;
            // A zero or negative rate is treated as 1 so the divisions below cannot divide by
            // zero.
            decimal currencyRate = doc.CurrencyRate <= 0 ? 1 : doc.CurrencyRate;

            if (batches != null && batches.Count() > 0)
            {
                // If even one line lacks a currency price, the whole total uses base prices at the
                // document's rate, e.g. 10 units at 5 give 50 at rate 1; a missing quantity counts
                // as 0.
                if (batches.Any(s => s.BaseCurrencyPrice == null || s.BaseCurrencyPrice == 0))
                {
                    totalProductsCost = batches.Sum(s => s.BasePrice.Value * s.Quantity.GetValueOrDefault(0)) / currencyRate;
                }
                else
                {
                    totalProductsCost = batches.Sum(s => s.BaseCurrencyPrice.Value * s.Quantity.GetValueOrDefault(0));
                }

                try
                {
                    using (dboDataContext db = Program.GetDboDataContext())
                    {
                        // Only active payments linked to this document reduce the amount still
                        // owed.
                        var payments = db.Payments.Where(p => p.DocumentID.HasValue && p.DocumentID.Value == doc.ID && p.IsActive);
                        if (payments.Any())
                            totalProductsCost -= payments.Sum(s => s.AmountInDefaultCurrency) / currencyRate;

                        // Расход
                        var form = new SinglePaymentAddForm(
                            new Payment
                            {
                                ContractorID = doc.SupplierID.Value,
                                DateTime = DateTime.Now,
                                Currency = string.IsNullOrWhiteSpace(doc.SettlementCurrency) ? "UZS" : doc.SettlementCurrency,
                                CurrencyRate = doc.CurrencyRate <= 0 ? 1 : doc.CurrencyRate,
                                Amount = totalProductsCost,
                                DocumentID = doc.ID,
                                IsActive = true,
                                Notes = String.Format("Приходная накладная №{0} от {1:dd.MM.yyyy} г", doc.ID, doc.Date)
                            });
                        // Each currency gets a fixed rate in the payment form. The settlement
                        // currency uses the document's rate, currencies stored with rate 1 stay at
                        // 1, and all others are left open.
                        var currencies = db.Currencies;
                        foreach (var cur in currencies)
                        {
                            if (cur.Code == doc.SettlementCurrency)
                            {
                                form.AddFixedRate(cur.Code, doc.CurrencyRate);
                            }
                            else
                            {
                                form.AddFixedRate(cur.Code, cur.CurrencyRate == rateID ? rateID : (decimal?)null);
                            }
                        }

                        // The payment is only proposed here; whatever the form does is not
                        // followed by a refresh or isChanged.
                        form.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }


            }
        }

        private void button_Notes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (doc == null)
                return;

            var form = new CommentForm(doc.Notes);
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            try
            {
                using (dboDataContext db = Program.GetDboDataContext())
                {
                    // Reloads the document so that only the notes field is written over the
                    // current database copy.
                    doc = db.Documents.First(w => w.ID == doc.ID);
                    doc.Notes = form.Comments;
                    db.SubmitChanges();
                    // Updates the grid caption from the saved value rather than the dialog text.
                    SetNotes(doc.Notes);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void SetNotes(string notes)
        {
            DocumentBatchGridView.ViewCaption = notes;
            DocumentBatchGridView.Appearance.ViewCaption.TextOptions.WordWrap = WordWrap.Wrap;
            // The caption, which wraps, is shown only when the notes contain visible text.
            DocumentBatchGridView.OptionsView.ShowViewCaption = !string.IsNullOrWhiteSpace(notes);
        }

        private void button_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var result = MessageBox.Show("Вы действительно хотите сохранить изменение внешнего вида пользовательского интерфейса?",
                button_SaveLayout.Caption,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // The layout key includes the settlement currency, so each currency keeps its own
                // saved grid layout; a null doc gives the key without a suffix.
                SettingManager.SaveLayout("InComeDocumentForm_" + doc?.SettlementCurrency, DocumentBatchGridView);

            }
        }
    }
}
