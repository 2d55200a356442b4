/*
 * Shows a list of sold DocBatch rows that a cashier wants to return, in a banded grid, and
 * finishes the return in one of two ways. The first writes a ReturnFromCustomer document with
 * fresh stock batches and settles cheque debt, all inside one transaction. The second hands the
 * rows to the cashier form to build a new cheque. The single docBatchs list is shared by the grid
 * (bound on Shown), the delete handler, both finishing handlers and the timer. The isApllied flag
 * is raised while a finishing handler runs, and the 500 ms timer reads it with the list count to
 * enable or disable buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.E_POS;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Tradepoint.FilterForms;
using System.Transactions;
using System.Data.Linq.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Collections;
using Batch = TelneVik.Data.Batch;
using ChequePayment = TelneVik.Data.ChequePayment;

namespace TelneVik.Tradepoint
{
    public partial class ReturnGoodsDocumentForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True from the moment a finishing handler posts the editor until it ends; every early
        /// return and the path after the catch put it back to false, so the timer re-enables the
        /// buttons.
        /// </summary>
        private bool isApllied = false;

        /// <summary>
        /// Never null after the constructor, and it is the same list object the grid is bound to,
        /// so Add or Remove followed by RefreshData is enough to update the view.
        /// </summary>
        private List<DocBatch> docBatchs;

        /// <summary>
        /// Receives the basket list for a new cheque and is asked to reload its batches after a
        /// return document is saved; the new-cheque handler does nothing when it is null.
        /// </summary>
        private readonly CashierForm cashierForm;

        /// <summary>
        /// Becomes ParentID of the return document and selects the cheque whose Debt payments are
        /// reduced and whose CustomerId is copied into a new cheque.
        /// </summary>
        private int? chequeId;

        /// <summary>
        /// A null list argument is replaced by an empty one, so later Count and Add calls need no
        /// null checks. The two finishing buttons are hidden according to settings, and the add
        /// button is hidden unconditionally.
        /// </summary>
        public ReturnGoodsDocumentForm(CashierForm cashierForm, int chequeId, List<DocBatch> docBatchs = null)
        {
            // Must run first: it creates the grid view and the bar items used by the following
            // lines.
            InitializeComponent();
            this.cashierForm = cashierForm;
            Icon = TelneVik.Framework.Session.GetAppIcon;
            SettingManager.SetGridViewSettings(DocumentBatchGridView);

            if (!SettingManager.CashierReturnGoodsDocumentVisible)
            {
                button_CreateReturnDocument.Visibility = BarItemVisibility.Never;
            }

            if (!SettingManager.CashierReturnGoodsVisible)
            {
                button_AddToNewCheque.Visibility = BarItemVisibility.Never;
            }

            this.chequeId = chequeId;
            if (docBatchs != null)
            {
                this.docBatchs = docBatchs;
            }
            else
            {
                this.docBatchs = new List<DocBatch>();
            }

            barAddButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Binding happens here rather than in the constructor; timer1_Tick is called directly so
        /// button states are right before the first 500 ms tick arrives.
        /// </summary>
        private void ReturnGoodsDocumentForm_Shown(object sender, EventArgs e)
        {
            DocumentBatchsGridControl.DataSource = docBatchs;
            DocumentBatchGridView.BestFitColumns();
            timer1_Tick(null, null);
            this.timer1.Start();
        }

        /// <summary>
        /// Adds one row chosen in the sold-batch selection dialog, but only when the dialog returns
        /// Yes and yields a row whose ID is not in the list yet and whose returnable amount is
        /// positive.
        /// </summary>
        private void barAddButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var soldDocumentBatchsSelectForm = new SoldDocumentBatchsSelectForm();
            if (soldDocumentBatchsSelectForm.ShowDialog() == DialogResult.Yes)
            {
                DocBatch db = soldDocumentBatchsSelectForm.SelectedDocBatch;
                if (db != null)
                {
                    // Starts the row at its full returnable amount Quantity2; the user lowers it
                    // in the grid, and CellValueChanged caps any edit at this same value.
                    db.Quantity = db.Quantity2;

                    // Duplicates are rejected by ID because the accept handler pairs database rows
                    // with list entries through FirstOrDefault on ID, so a second entry with the
                    // same ID would never be used.
                    if (docBatchs.FirstOrDefault(w => w.ID == db.ID) != null)
                    {
                        MessageBox.Show("Этот товар уже добавлен для возврата.", "Возврат", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (db.Quantity > 0)
                    {
                        // Example: Quantity2 of 3 gives Quantity 3 and BatchQuantity 3; a
                        // fractional value would be truncated by the int cast.
                        db.BatchQuantity = (int)(db.Quantity ?? 0);
                        docBatchs.Add(db);
                        DocumentBatchGridView.RefreshData();

                        // BestFitColumns can widen text columns without limit; capping the three
                        // name columns at 300 keeps long names wrapping onto extra lines, since
                        // the view uses word wrap and automatic row height.
                        DocumentBatchGridView.BestFitColumns();
                        if (colProductName.Width > 300)
                            colProductName.Width = 300;
                        if (colFactoryName.Width > 300)
                            colFactoryName.Width = 300;
                        if (colCountryName.Width > 300)
                            colCountryName.Width = 300;

                    }
                    else
                    {
                        MessageBox.Show("Возврат этого товара не возможно.", "Возврат", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

        }

        private void barDeleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetRow returns null when no data row has focus, for example on an empty grid.
            DocBatch db = (DocumentBatchGridView.GetRow(DocumentBatchGridView.FocusedRowHandle) as DocBatch);

            if (db == null)
            {
                MessageBox.Show("Не выбран товар для удаления.", "Возврат", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(string.Format("Вы уверены удалить \"{0}\"?", db.ProductName), "Возврат", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                docBatchs.Remove(db);
                DocumentBatchGridView.RefreshData();

                DocumentBatchGridView.BestFitColumns();
                if (colProductName.Width > 300)
                    colProductName.Width = 300;
                if (colFactoryName.Width > 300)
                    colFactoryName.Width = 300;
                if (colCountryName.Width > 300)
                    colCountryName.Width = 300;

            }
        }

        /// <summary>
        /// Writes the return as a document. PostEditor commits a quantity that is still in the cell
        /// editor, so the value the user typed is the one saved. Any exception is only logged, and
        /// the form stays open.
        /// </summary>
        private void button_Accept_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (chequeId == null && TelneVik.E_POS.Session.IsUsed())
            {
                return;
            }

            DocumentBatchGridView.PostEditor();
            isApllied = true;
            try
            {
                if (docBatchs == null || docBatchs.Count() == 0)
                {                    
                    MessageBox.Show("Что бы активировать документ необходимо ввести одну или несколько товаров.", "Возврат", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isApllied = false;
                    return;
                }

                if (MessageBox.Show(string.Format("Вы уверены принять этот возврат?"), "Возврат", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    isApllied = false;
                    return;
                }

                int documentID = 0;
                decimal debetValue = 0.0M;
                // Both SubmitChanges calls run inside this scope, so the document, its lines, the
                // basket updates and the payment changes are saved together or not at all.
                using (var transactionScope = new TransactionScope(TransactionScopeOption.Required))
                {
                    using (var dbContext = Program.GetDboDataContext())
                    {
                        decimal returnValue = 0.0M;
                        DateTime now = DateTime.Now;

                        // Deferred query; LINQ to SQL turns Contains over the list IDs into an IN
                        // filter on DocumentBatches.
                        IEnumerable<int> parrentIDs = from s in docBatchs select s.ID;
                        var query = dbContext.DocumentBatches.Where(w => parrentIDs.Contains(w.ID));
                        // SupplierID and Number are filled from fixed or session values rather
                        // than from the returned goods; ParentID links the return to the
                        // originating cheque.
                        Document document = new Document()
                        {
                            ActivationDate = now,
                            CreatedDate = now,
                            Date = now,
                            IsActive = true,
                            Number = TelneVik.Framework.Session.SessionID.ToString(),
                            SupplierID = 1,
                            TypeID = (int)DocType.ReturnFromCustomer,
                            UserID = TelneVik.Framework.Session.UserID,
                            ParentID = chequeId,
                        };
                        dbContext.Documents.InsertOnSubmit(document);

                        // List rows whose ID is missing from the database are skipped silently,
                        // and so are rows without a matching ChequeBasket; neither adds a line or
                        // anything to returnValue.
                        foreach (DocumentBatch item in query)
                        {
                            var docBatch = docBatchs.FirstOrDefault(w => w.ID == item.ID);
                            if (docBatch != null)
                            {

                                ChequeBasket chequeBasket = dbContext.ChequeBaskets.FirstOrDefault(w => w.ID == docBatch.ChequeBasketID);
                                if (chequeBasket != null)
                                {
                                    chequeBasket.IsReturned = true;
                                    // ReturnQuantity accumulates, so several returns against the
                                    // same basket line add up. Quantity must hold a value here.
                                    chequeBasket.ReturnQuantity = (chequeBasket.ReturnQuantity + (Int32)docBatch.Quantity.Value);

                                    // The new batch is priced at the highest SellPrice among this
                                    // product's batches still in stock, falling back to the
                                    // basket's SoldPrice when none exist. Example: stock batches
                                    // at 120 and 135 give 135.
                                    var sellPriceDecimal = chequeBasket.SoldPrice;
                                    var b = dbContext.Batches.Where(
                                        w => w.ProductID == item.ProductID && w.CurrentQuantity > 0 && w.SellPrice != null);
                                    if (b.Any())
                                    {
                                        sellPriceDecimal = b.Max(m => m.SellPrice.Value);
                                    }
                                    // Each returned line gets its own new Batch whose start and
                                    // current quantity equal the returned quantity, so goods
                                    // re-enter stock as a separate batch; ParentID points at the
                                    // original document batch. BasePrice is the basket price, or
                                    // the original line's SellPrice when that is null, after the
                                    // basket discount fraction: 200 with 0.1 gives 180.
                                    document.DocumentBatches.Add(new DocumentBatch
                                        {
                                            ActivationDate = now,
                                            Barcode = item.Barcode,
                                            FactoryPrice = item.FactoryPrice,
                                            BasePrice =
                                                (chequeBasket.SellPrice ?? item.SellPrice) * (1 - chequeBasket.DiscountPercentage),
                                            CertificateNumber = item.CertificateNumber,
                                            CertificateSeries = item.CertificateSeries,
                                            CerttificateDate = item.CerttificateDate,
                                            CountryID = item.CountryID,
                                            ExpireDate = item.ExpireDate,
                                            FactoryID = item.FactoryID,
                                            IsActive = true,
                                            IsDevided = item.IsDevided,
                                            ParentID = item.ID,
                                            ProductID = item.ProductID,
                                            Modification = item.Modification,
                                            Quantity = (int)docBatch.Quantity.Value,
                                            SellPrice =
                                                sellPriceDecimal,
                                            UnitID = item.UnitID,
                                            SupplierID = item.SupplierID,
                                            SettlementCurrency = item.SettlementCurrency,
                                            CurrencyRate = item.CurrencyRate,
                                            BaseCurrencyPrice = item.BaseCurrencyPrice,
                                            Batch = new Batch
                                                {
                                                    ActivationDate = now,
                                                    Barcode = item.Barcode,
                                                    CountryID = item.CountryID,
                                                    CurrentQuantity = (int)docBatch.Quantity.Value,
                                                    ExpireDate = item.ExpireDate,
                                                    FactoryID = item.FactoryID,
                                                    IsActive = true,
                                                    ProductID = item.ProductID,
                                                    SellPrice = sellPriceDecimal,
                                                    WholeSellPrice = item.WholeSellPrice,
                                                    StartQuantity = (int)docBatch.Quantity.Value,
                                                    UnitID = item.UnitID
                                                }
                                        });

                                    // Adds the discounted value of the line just added, for
                                    // example 2 × 180 = 360. This total caps how much cheque debt
                                    // can be cleared.
                                    returnValue +=
                                        (decimal)document.DocumentBatches.Last().Quantity *
                                        document.DocumentBatches.Last().BasePrice;
                                }
                            }
                        }

                        // The first submit inserts the document and its lines so that document.ID
                        // is assigned; the amount queries below filter by it.
                        dbContext.SubmitChanges();
                        debetValue = 0.0M;
                        // Settles debt only when the cheque has positive Debt payments and the
                        // return has value. The cleared amount is the smaller of total debt and
                        // returnValue, and it is booked as a new Cash payment. Example: debt 500
                        // and return 360 give a 360 cash payment.
                        if (chequeId != null)
                        {

                            var chequePayments =
                                dbContext.ChequePayments.Where(
                                    c => c.ChequeID == chequeId.Value && c.TypeID == (int)PaymentType.Debt && c.Price != null && c.Price.Value > 0);
                            if (chequePayments.Any())
                            {
                                var debt = chequePayments.Sum(s => s.Price.Value);
                                if (debt > 0 && returnValue > 0)
                                {
                                    debetValue = debt;
                                    if (debt > returnValue)
                                    {
                                        debetValue = returnValue;
                                    }

                                    dbContext.ChequePayments.InsertOnSubmit(new ChequePayment { Date = DateTime.Now, ChequeID = chequeId.Value, TypeID = (int)PaymentType.Cash, SessionID = TelneVik.Framework.Session.SessionID, Price = debetValue });

                                    decimal debetValueRest = debetValue;
                                    // Reduces the Debt rows in the order the query returns them
                                    // until the cleared amount is used up. Example: rows of 300
                                    // and 200 with 360 to clear become 0 and 140. ToList loads
                                    // tracked entities, so the changed prices are saved by the
                                    // second submit.
                                    foreach (var item in chequePayments.ToList())
                                    {
                                        if (debetValueRest >= item.Price.Value)
                                        {
                                            debetValueRest = debetValueRest - item.Price.Value;
                                            item.Price = 0;
                                        }
                                        else
                                        {
                                            item.Price = item.Price - debetValueRest;
                                            debetValueRest = 0;
                                            break;
                                        }
                                    }
                                }
                            }

                        }

                        // The totals are summed in the database over the lines already saved;
                        // BaseCurrencyAmount divides each line by the product's PieceQuantity.
                        document.BaseAmount =
                            dbContext.DocumentBatches.Where(w => w.DocumentID == document.ID)
                                     .Sum(s => s.BasePrice*s.Quantity);
                        document.SellAmount =
                            dbContext.DocumentBatches.Where(w => w.DocumentID == document.ID)
                                     .Sum(s => s.SellPrice*s.Quantity);

                        document.BaseCurrencyAmount =
                            dbContext.DocumentBatches.Where(w => w.DocumentID == document.ID)
                                     .Sum(s => (s.BaseCurrencyPrice*s.Quantity)/s.Product.PieceQuantity);

                        dbContext.SubmitChanges();

                        // Complete has to follow both submits. If an exception happens earlier,
                        // the scope is disposed uncompleted, everything rolls back, and the catch
                        // only logs it.
                        transactionScope.Complete();

                        documentID = document.ID;
                    }
                }
                // Shown only after the transaction has committed, with the amount actually
                // cleared.
                if (debetValue > 0)
                {
                    MessageBox.Show(string.Format("Долг на сумма {0:### ### ##0.##} погашен", debetValue), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                MessageBox.Show("Документ успешно активирован.", "Возврат", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The dialog result is set before Close so the caller sees Yes. The cashier form
                // then reloads its batches, and the saved document ID is sent asynchronously.
                this.DialogResult = DialogResult.Yes;
                this.Close();
                cashierForm.LoadBatchs();
                TelneVik.E_POS.Session.SendReturnDocAsync(documentID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            isApllied = false;
        }

        /// <summary>
        /// Builds a new cheque instead of a document: nothing is written to the database here. Each
        /// row becomes a Basket for cashierForm.AddReturnItemsToNewCheque together with the
        /// original cheque's customer.
        /// </summary>
        private void button_AddToNewCheque_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (chequeId == null && TelneVik.E_POS.Session.IsUsed())
            {
                return;
            }

            if (cashierForm == null)
                return;
            DocumentBatchGridView.PostEditor();
            isApllied = true;
            try
            {
                if (docBatchs == null || docBatchs.Count() == 0)
                {                    
                    MessageBox.Show("Что бы активировать документ необходимо ввести одну или несколько товаров.", "Возврат", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isApllied = false;
                    return;
                }

                if (MessageBox.Show(string.Format("Вы уверены?"), "Возврат", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    isApllied = false;
                    return;
                }

                int? customerId = null;

                List<TelneVik.Data.Models.Basket> baksetList = new List<Basket>();
                using (var dbContext = Program.GetDboDataContext())
                {
                    if (chequeId != null)
                    {
                        // First requires the cheque to exist; otherwise the exception is logged
                        // and the form stays open.
                        customerId = dbContext.Cheques.Where(f => f.ID == chequeId.Value).Select(s => s.CustomerId).First();       
                    }

                    foreach (var batch in docBatchs)
                    {
                        // First requires a ChequeBasket for every row, with the same consequence
                        // when one is missing.
                        var chequeBasket = dbContext.ChequeBaskets.First(f => f.ID == batch.ChequeBasketID);
                        // OldQuantity is what is still unreturned on the basket line: sold 5 with
                        // 2 already returned gives 3. The price falls back to the original
                        // document batch when the basket has none.
                        baksetList.Add(new Basket
                            {
                                ID = chequeBasket.ID,
                                CurrentQuantity = (int)batch.Quantity.Value,
                                OldQuantity = chequeBasket.Quantity - chequeBasket.ReturnQuantity,
                                SellPrice = chequeBasket.SellPrice ?? chequeBasket.DocumentBatch.SellPrice,
                                DiscountPercentage = chequeBasket.DiscountPercentage,
                                SoldPrice = chequeBasket.SoldPrice,
                            });
                    }
                }


                cashierForm.AddReturnItemsToNewCheque(customerId, chequeId, baksetList.ToList());
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            isApllied = false;
        }

        /// <summary>
        /// Both finishing buttons share one enabled state. Delete needs a focused data row, because
        /// negative row handles mean no data row has focus.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            button_CreateReturnDocument.Enabled = button_AddToNewCheque.Enabled = docBatchs.Count() > 0 && !isApllied;
            barDeleteButton.Enabled = DocumentBatchGridView.FocusedRowHandle > -1 && !isApllied;
        }

        /// <summary>
        /// Validates Quantity after a cell edit, before either finishing handler reads it. A value
        /// at or below zero is reset to 1. A value above Quantity2 is cut back to Quantity2, which
        /// must have a value. Example: Quantity2 of 4 and an entry of 6 gives 4. The message shows
        /// 4, or 4 divided by a positive PieceValue such as 2, which is 2.
        /// </summary>
        private void DocumentBatchGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            const int DEFAULT_VALUE = 1;

            DocBatch docBatch = this.DocumentBatchGridView.GetRow(e.RowHandle) as DocBatch;
            if (docBatch == null)
            {
                return;
            }

            if (docBatch.Quantity <= 0)
            {
                MessageBox.Show("Количество товара \"" + docBatch.ProductName + "\" введен неправильно.", "Возврат товаров", MessageBoxButtons.OK, MessageBoxIcon.Information);
                docBatch.Quantity = DEFAULT_VALUE;
            }

            int quantity2 = (int)docBatch.Quantity2.Value;
            if (quantity2 < docBatch.Quantity)
            {
                if (docBatch.PieceValue > 0)
                    MessageBox.Show(string.Format("Количество товара \"{0}\" может иметь значение \"{1}\".", docBatch.ProductName, (quantity2 / docBatch.PieceValue)), "Возврат товаров", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(string.Format("Количество товара \"{0}\" может иметь значение \"{1}\".", docBatch.ProductName, quantity2), "Возврат товаров", MessageBoxButtons.OK, MessageBoxIcon.Information);

                docBatch.Quantity = quantity2;
            }
        }
    }
}
