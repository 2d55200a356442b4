/*
 * Manages the rows of a revaluation document. Each row is copied from an active batch of an
 * earlier document, and copying it switches that source row and its stock batch off. Rows are
 * edited in a grid, where each price edit saves straight to the database, and deleting a row
 * switches its source back on. Activation runs as one transaction: it closes the source rows,
 * builds stock batches from the new rows and totals the document. The `doc` field is reloaded from
 * the database at several points, and `isDocChanged` is what the closing handler turns into a
 * Yes/No result for the caller. Methods that change rows check `IsDocActivated` first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.DocFlow;
using System.Data.Linq.SqlClient;
using ExcelDataReader;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using TelneVik.BackOffice;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Base;
using TelneVik.Framework;
using TelneVik.Framework.DataBase;
using TelneVik.Framework.Controls;
using Configuration = TelneVik.Framework.Configuration;
using Batch = TelneVik.Data.Batch;

namespace TelneVik.Document
{
    public partial class RevaluationDocumentForm : XtraForm
    {
        /// <summary>
        /// Returns true if the document was already activated or activation succeeded. Returns
        /// false if it has no rows or any step throws; the exception is logged and the uncompleted
        /// transaction scope discards the changes. The wait form is closed in finally on every
        /// path.
        /// </summary>
        internal bool ActivateDoc()
        {
            try
            {
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), false, false, false);
                // Declared outside the data context so the scale-unit check below can still read
                // the loaded rows' UnitID after the context is disposed.
                List<DocumentBatch> docBatches = new List<DocumentBatch>();

                using (dboDataContext dc = Program.GetDboDataContext())
                {
                    // Checked against the database, not the in-memory doc, so a repeated call
                    // returns true without doing anything.
                    if (dc.Documents.Any(a => a.ID == doc.ID && a.ActivationDate.HasValue))
                        return true;//doc has been activated already

                    if (!dc.DocumentBatches.Any(a => a.DocumentID == doc.ID))
                    {
                        MessageBox.Show("Что бы активировать документ необходимо ввести одну или несколько товаров.", "Переоценка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }

                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                    {
                        // One timestamp serves all rows, parent ClosedDate values and the
                        // document, so they match exactly.
                        var dateNow = DateTime.Now;

                        docBatches = dc.DocumentBatches.Where(w => w.DocumentID == doc.ID).ToList();
                        foreach (var docBatch in docBatches)
                        {
                            // The source row is closed: its IsActive is set back to true, it gets
                            // a ClosedDate, and its batch keeps no stock (CurrentQuantity 0). This
                            // moves the quantity to the batch built below.
                            if (docBatch.ParentDocumentBatch != null)
                            {
                                docBatch.ParentDocumentBatch.IsActive = true;
                                docBatch.ParentDocumentBatch.ClosedDate = dateNow;

                                if (docBatch.ParentDocumentBatch.Batch != null)
                                {
                                    docBatch.ParentDocumentBatch.Batch.IsActive = true;
                                    docBatch.ParentDocumentBatch.Batch.CurrentQuantity = 0;
                                }
                            }


                            // If a batch is already linked, it is overwritten with the row's
                            // current values rather than a second one being created.
                            if (docBatch.Batch == null)
                                docBatch.Batch = new Batch();

                            docBatch.Batch.ActivationDate = dateNow;
                            docBatch.Batch.Barcode = docBatch.Barcode;
                            docBatch.Batch.CountryID = docBatch.CountryID;
                            // Start and current quantity both take the row Quantity, which
                            // AddNewDocumentBatchs copied from the source batch's remaining stock.
                            docBatch.Batch.CurrentQuantity = docBatch.Quantity;
                            docBatch.Batch.DocumentBatchID = docBatch.ID;                          
                            docBatch.Batch.ExpireDate = docBatch.ExpireDate;
                            docBatch.Batch.FactoryID = docBatch.FactoryID;
                            docBatch.Batch.IsActive = true;
                            docBatch.Batch.ProductID = docBatch.ProductID;                            
                            docBatch.Batch.SellPrice = docBatch.SellPrice;
                            docBatch.Batch.WholeSellPrice = docBatch.WholeSellPrice;
                            docBatch.Batch.StartQuantity = docBatch.Quantity;
                            docBatch.Batch.UnitID = docBatch.UnitID;
                            docBatch.Batch.Notes = docBatch.Notes;
                           

                            docBatch.IsActive = true;
                            docBatch.ActivationDate = dateNow;
                            docBatch.CurrencyRate = doc.CurrencyRate;
                        }
                        // Submitted before the totals so the sums below, which run as database
                        // queries, see the rows as just updated.
                        dc.SubmitChanges();

                        // Reloaded through this context so the totals are tracked and saved by the
                        // next SubmitChanges.
                        doc = dc.Documents.Single(s => s.ID == doc.ID);
                        doc.ActivationDate = dateNow;
                        // Each total sums price times quantity over the document's rows; for
                        // example, rows 10 × 3 and 5 × 2 give a BaseAmount of 40.
                        doc.BaseAmount = dc.DocumentBatches.Where(w => w.DocumentID == doc.ID).Sum(s => s.BasePrice * s.Quantity);
                        doc.SellAmount = dc.DocumentBatches.Where(w => w.DocumentID == doc.ID).Sum(s => s.SellPrice * s.Quantity);
                        // Unlike the other totals, this one divides by the product's
                        // PieceQuantity: a BaseCurrencyPrice of 12 with Quantity 6 and
                        // PieceQuantity 12 adds 6.
                        doc.BaseCurrencyAmount = dc.DocumentBatches.Where(w => w.DocumentID == doc.ID).Sum(s => s.BaseCurrencyPrice * s.Quantity / s.Product.PieceQuantity);
                        dc.SubmitChanges();

                        ts.Complete();
                        // Set only after the commit, so a failed activation does not make the form
                        // report a change.
                        isDocChanged = true;
                    }
                }

                // Runs after the commit. The scales file is regenerated only if the setting parses
                // as an integer and some activated row uses that unit. An exception here returns
                // false, while the activation itself stays saved.
                int unitId;
                if (int.TryParse(Configuration.SettingManager.ScaleUnit, out unitId))
                {
                    // Create weight file
                    if (docBatches.Any(a => a.UnitID == unitId))
                    {
                        ScalesExportSettings.GenerateFile();
                    }
                }


                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                return false;
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        private void RevaluationDocumentForm_Load(object sender, EventArgs e)
        {
            this.DocumentBatchsGridControl.Focus();
        }

        private void RevaluationDocumentForm_Shown(object sender, EventArgs e)
        {
            // Loading happens on Shown rather than Load, so the form is already on screen when the
            // data is fetched.
            PopulateDocument();
            PopulateDocumentBatchs();
        }

        private void RevaluationDocumentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Escape, so it always replaces any DialogResult set
            // earlier.
            if (isDocChanged)//document has been modified thats why we return to the caller yes
                this.DialogResult = DialogResult.Yes;
            else
                this.DialogResult = DialogResult.No;
        }

        private void UpdateViews()
        {
            // True only when a document is loaded and has no ActivationDate, meaning it can still
            // be edited; every editing button and the grid's editability follow this value.
            bool isActivated = doc != null && !doc.ActivationDate.HasValue;

            this.button_EditDocument.Visibility = this.button_Activate.Visibility = this.button_ReCalcByDocCurrencyRate.Visibility = this.button_BulkChange.Visibility = this.barDeleteButton.Visibility = this.button_AddBatchWithDifferentPrices.Visibility = this.barAddButton.Visibility = this.barMenu_Add.Visibility = BoolToVisibilityConverter.ToVisibility(isActivated);

            this.DocumentBatchGridView.OptionsBehavior.ReadOnly = !isActivated;
            this.DocumentBatchGridView.OptionsBehavior.Editable = isActivated;
        }

        /// <summary>
        /// Reads the state from the database and warns the user when it is already activated.
        /// Exceptions are not caught here, so each caller deals with them.
        /// </summary>
        private bool IsDocActivated()
        {
            using (dboDataContext dc = Program.GetDboDataContext())
            {
                if (dc.Documents.Any(a => a.ID == doc.ID && a.ActivationDate.HasValue))
                {
                    MessageBox.Show("Документ уже активирован.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }
                return false;
            }
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // The key is still passed to the base handler after Close is requested.
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


       

        private void button_Notes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (doc == null)
                return;

            // If the dialog does not return OK, nothing is saved.
            CommentForm commentForm = new CommentForm(doc.Notes);
            if (commentForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            try
            {
                using (dboDataContext dc = Program.GetDboDataContext())
                {
                    // Reloads the document so only Notes changes; doc then refers to the entity
                    // from this context.
                    doc = dc.Documents.First(f => f.ID == doc.ID);
                    doc.Notes = commentForm.Comments;
                    dc.SubmitChanges();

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
            // The caption is shown only when the notes contain non-whitespace text.
            DocumentBatchGridView.OptionsView.ShowViewCaption = !string.IsNullOrWhiteSpace(notes);
        }

        /// <summary>
        /// Adds one new row per selected source row to this document. Each new row copies the
        /// source's data and takes the source batch's remaining quantity. A missing source row, or
        /// one without a batch, is skipped silently. Rows are inserted inactive and get their stock
        /// batch only on activation.
        /// </summary>
        private void AddNewDocumentBatchs(IEnumerable<int> parentDocBatchIds)
        {
            if (doc == null)
                return;

            if (parentDocBatchIds == null || parentDocBatchIds.Count() == 0)
                return;

            try
            {
                // A failed check is only logged, and the method continues as if the document were
                // not activated.
                if (IsDocActivated())
                    return;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            try
            {
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), false, false, false);

                using (dboDataContext dc = Program.GetDboDataContext())
                {
                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                    {
                        foreach (var parentDocBatchId in parentDocBatchIds)
                        {
                            DocumentBatch parentDocBatch = dc.DocumentBatches.Where(batch => batch.ID == parentDocBatchId).FirstOrDefault();
                            if (parentDocBatch == null || parentDocBatch.Batch == null)
                                continue;

                            // A source row that still sits in an unpaid cheque is not copied; only
                            // the first such cheque id is shown.
                            var chequeids = dc.ChequeBaskets
                                                        .Where(b => b.DocumentBatchID == parentDocBatch.ID && !b.Cheque.IsPaid)
                                                        .Select(b => b.ChequeID);
                            if (chequeids.Any())
                            {
                                var chid = chequeids.First();
                                // Answering No returns before SubmitChanges and Complete, so
                                // nothing from this call is saved, including rows queued for
                                // earlier ids, and the grid is not reloaded. Answering Yes skips
                                // only this row.
                                if (MessageBox.Show(string.Format("Удалите {0} из чека {1}. Продолжать без этого товара?", parentDocBatch.Product.Name, chid), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                                    return;
                                else
                                    continue;
                            }

                            int currentQuantity = 0;
                            if (parentDocBatch.Batch != null)
                            {
                                // The source row and its batch are switched off at once. Deleting
                                // the new row switches them back on, and activation reopens the
                                // source row while zeroing its stock.
                                parentDocBatch.IsActive = false;
                                parentDocBatch.Batch.IsActive = false;

                                // For example, a source batch started with 50 that has 20 left
                                // gives the new row a Quantity of 20.
                                currentQuantity = parentDocBatch.Batch.CurrentQuantity;
                                var item = new DocumentBatch {
                                    ParentID = parentDocBatch.ID,
                                    Barcode = parentDocBatch.Barcode,
                                    FactoryPrice = parentDocBatch.FactoryPrice,
                                    BasePrice = parentDocBatch.BasePrice,
                                    CertificateNumber = parentDocBatch.CertificateNumber,
                                    CertificateSeries = parentDocBatch.CertificateSeries,
                                    CerttificateDate = parentDocBatch.CerttificateDate,
                                    CountryID = parentDocBatch.CountryID,
                                    DocumentID = doc.ID,
                                    ExpireDate = parentDocBatch.ExpireDate,
                                    FactoryID = parentDocBatch.FactoryID,
                                    IsActive = false,
                                    ProductID = parentDocBatch.ProductID,
                                    Modification = parentDocBatch.Modification,
                                    Quantity = currentQuantity,
                                    SellPrice = parentDocBatch.SellPrice,
                                    WholeSellPrice = parentDocBatch.WholeSellPrice,
                                    UnitID = parentDocBatch.UnitID,
                                    SupplierID = parentDocBatch.SupplierID,
                                    IsImport = parentDocBatch.IsImport,
                                    Notes = parentDocBatch.Notes,
                                    SettlementCurrency=parentDocBatch.SettlementCurrency,
                                    CurrencyRate = doc.CurrencyRate,
                                    BaseCurrencyPrice=parentDocBatch.BaseCurrencyPrice
                                };
                                dc.DocumentBatches.InsertOnSubmit(item);
                            }
                        }
                        // All inserts and deactivations are saved together and committed only if
                        // no prompt aborted the loop.
                        dc.SubmitChanges();
                        ts.Complete();
                    }

                    isDocChanged = true;
                }

                PopulateDocumentBatchs();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }



        /// <summary>
        /// Writes only SellPrice and WholeSellPrice, each divided by the row's PieceValue and
        /// rounded to 4 decimals. For example, 120 with a PieceValue of 12 is stored as 10.0000,
        /// and a null price is stored as 0. Returns true for any non-null row, even if the update
        /// threw; a zero PieceValue makes the decimal division throw, and that exception is only
        /// logged.
        /// </summary>
        private bool SaveDocumentBatch(TelneVik.Data.Models.DocBatch docBatch)
        {
            if (docBatch == null)
                return false;

            try
            {
                using (dboDataContext dc = Program.GetDboDataContext())
                {
                    var dic = new Dictionary<string, object>();
                    var sellPrice = Math.Round((decimal)(docBatch.SellPrice ?? 0) / (decimal)docBatch.PieceValue, 4);
                    dic.Add("SellPrice", sellPrice);
                    var wholeSellPrice = Math.Round((decimal)(docBatch.WholeSellPrice ?? 0) / (decimal)docBatch.PieceValue, 4);                    
                    dic.Add("WholeSellPrice", wholeSellPrice);                    
                    DatabaseHelper.UpdateByPK_Value<DocumentBatch, int>(docBatch.ID, dc, dic);
                    isDocChanged = true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            return true;
        }

      

        private int GetCurrentDocumentBatchID()
        {
            // Returns 0 when the focused row is not a DocBatch, including when there is no focused
            // row.
            var docBatch = DocumentBatchGridView.GetRow(DocumentBatchGridView.FocusedRowHandle) as DocBatch;
            if (docBatch != null)
                return docBatch.ID;
            return 0;
        }

        private DocBatch GetCurrentDocumentBatch(int? RowHandle)
        {
            // A null or negative handle fails this test, so the focused row is used instead.
            if (RowHandle > -1)
            {
                return DocumentBatchGridView.GetRow(RowHandle.Value) as DocBatch;
            }
            return DocumentBatchGridView.GetRow(DocumentBatchGridView.FocusedRowHandle) as DocBatch;
        }

        private void DocumentBatchGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DocBatch docBatch = GetCurrentDocumentBatch(e.RowHandle);

            // Zero, negative or null prices are replaced by their absolute value: -15 becomes 15,
            // and null becomes 0.
            if ((docBatch.SellPrice ?? 0) <= 0)
                docBatch.SellPrice = Math.Abs(docBatch.SellPrice ?? 0);
            this.DocumentBatchGridView.RefreshData();
            // The whole row is saved after every cell edit, although only the two price columns
            // are written.
            SaveDocumentBatch(docBatch);
        }

        private void barAddButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A document in a settlement currency needs a positive currency rate first, because
            // new rows copy doc.CurrencyRate.
            if (!string.IsNullOrWhiteSpace(doc.SettlementCurrency) && doc.CurrencyRate <= 0)
            {
                MessageBox.Show("Пожалуйста, заполните курса валют");
                return;
            }

            var form=new TelneVik.Document.ActiveBatchSelectionForm((DateTime)this.dateEditDocumentDate.EditValue,null,true,doc.SettlementCurrency,false);
            // Rows are added only when the selection form closes with Yes, using the ids it
            // exposes.
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                AddNewDocumentBatchs(form.SelectedDocumentBatchsID);
            }
        }

      

        private void button_AddBatchWithDifferentPrices_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing runs unless the user confirms.
            if (MessageBox.Show("?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                AddBatchWithDifferentPrice(doc, true);
            }
        }

        /// <summary>
        /// Deletes the selected rows. Each row's source row, found through ParentID, and its batch
        /// are switched active again. A row whose source cannot be found is reported and left in
        /// place.
        /// </summary>
        private void barDeleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsDocActivated())
                return;

            int[] rowHandles = DocumentBatchGridView.GetSelectedRows();
            if (rowHandles == null || rowHandles.Length == 0)
            {
                MessageBox.Show("Не выбран товар для удаления.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show(string.Format("Вы уверены удалить \"{0}\" товаров?", rowHandles.Length), this.Text
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            bool isDeleted = false;
            try
            {
                // Here the transaction scope is opened before the data context, unlike the other
                // methods. All deletions and reactivations commit together at Complete.
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                {
                    using (dboDataContext dc = Program.GetDboDataContext())
                    {
                        foreach (int RowHandle in rowHandles)
                        {
                            DocBatch row = DocumentBatchGridView.GetRow(RowHandle) as DocBatch;
                            DocumentBatch item = dc.DocumentBatches.FirstOrDefault(s => s.ID == row.ParentID);
                            if (item == null)
                            {
                                MessageBox.Show("Невозможно удалить этот товар.", "Переоценка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                continue;
                            }

                            if (item.Batch != null)
                                item.Batch.IsActive = true;
                            item.IsActive = true;

                            DatabaseHelper.DeleteByPK<DocumentBatch, int>(row.ID, dc);
                            // Marks both the local flag and the form-wide change flag, so the grid
                            // reloads and the caller is told once any row is removed.
                            isDeleted = isDocChanged = true;
                        }

                        dc.SubmitChanges();
                    }
                    ts.Complete();
                }

            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            if (isDeleted)
                PopulateDocumentBatchs();
        }

        private void button_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopulateDocument();
            PopulateDocumentBatchs();
            // Column widths are refitted to the reloaded data, which only this manual refresh
            // does.
            this.DocumentBatchGridView.BestFitColumns();
        }



    }
}
