/*
 * Keeps the cashier form's product-batch grid and its open-cheque tabs in step with the database.
 * UpdateGroupedBatchInGrid applies one batch's new stock to the batch grid. It either updates an
 * existing row, updates a detail row of a grouped row, or loads product data and adds the batch as
 * a new row or detail. The ChequeList methods rebuild the cheque tabs, with one tab per unpaid
 * cheque and the cheque ID kept in the tab's Tag. AddNewCheque and the delete methods create or
 * remove cheques through the manager classes. Each delete then refreshes the basket and feeds the
 * returned batches back into the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.Utils.MVVM.Services;
using DevExpress.Data.PLinq.Helpers;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Data.Managers;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using Batch = TelneVik.Data.Models.Batch;
using Cheque = TelneVik.Data.Cheque;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    public partial class CashierForm : DevExpress.XtraBars.Ribbon.RibbonForm, IState
    {
        #region DataContexts

        /// <summary>
        /// Quantities from the database are in single units and the grid shows them in pieces, so
        /// they are divided by PieceValue. For example, 30 units with PieceValue 10 show as 3.
        /// </summary>
        private void UpdateGroupedBatchInGrid(Batch batch)
        {
            try
            {
                var Batchs = BatchGridView.DataSource as List<Batch>;
                // The grid only updates when its data source is a List<Batch>; with any other
                // source the method does nothing.
                if (Batchs == null)
                    return;

                // A row matches either directly by DocumentBatchID or through one of its detail
                // rows, so batches already folded into a group are still found.
                var updateBatch = Batchs.FirstOrDefault(s => s.DocumentBatchID == batch.DocumentBatchID || (s.Detail != null && s.Detail.Any(d => d.DocumentBatchID == batch.DocumentBatchID)));

                if (updateBatch != null)
                {
                    if (updateBatch.DocumentBatchID == batch.DocumentBatchID)
                    {
                        updateBatch.CurrentQuantity = batch.CurrentQuantity / updateBatch.PieceValue;
                        updateBatch.IsActive = batch.IsActive;

                        // A row at zero or below is removed only when the settings allow neither
                        // negative sales nor showing zero-quantity products.
                        if (!SettingManager.AllowNegativeSales && !SettingManager.ShowZeroQuantityProducts)
                            if (batch.CurrentQuantity <= 0)
                                Batchs.Remove(updateBatch);
                    }
                    else
                    {
                        // The batch is known to be inside this group's details, so First cannot
                        // miss here.
                        var updateDetail = updateBatch.Detail.First(m => m.DocumentBatchID == batch.DocumentBatchID);
                        updateDetail.CurrentQuantity = batch.CurrentQuantity / updateBatch.PieceValue;
                        updateDetail.IsActive = batch.IsActive;

                        if (!SettingManager.AllowNegativeSales && !SettingManager.ShowZeroQuantityProducts)
                            if (batch.CurrentQuantity <= 0)
                                updateBatch.Detail.Remove(updateDetail);

                        // The group total is recomputed from its details after the change. For
                        // example, details of 2 and 3 give 5, or 2 if the 3 was just removed.
                        updateBatch.CurrentQuantity = updateBatch.Detail.Sum(s => s.CurrentQuantity);
                    }
                }
                else
                {
                    // Nothing in the grid matches, so product details are loaded and the batch is
                    // added as a new row or joined to a group. Errors here are only logged.
                    try
                    {
                        using (dboDataContext db = Program.GetDboDataContext())
                        {
                            var productData = (from b in db.Batches
                                               where b.DocumentBatchID == batch.DocumentBatchID
                                               select new
                                               {
                                                   // The quantity comes from the batch argument, not
                                                   // from the database row.
                                                   batch.CurrentQuantity,
                                                   ProductName = b.Product.Name,
                                                   b.DocumentBatch.Modification,
                                                   ProductGroupName = b.Product.ProductGroup.Name,
                                                   b.Notes,
                                                   FactoryName = b.Factory.Name,
                                                   SupplierName = b.DocumentBatch.Supplier.Name,
                                                   SertificateSeries = b.DocumentBatch.CertificateSeries,
                                                   UnitName = b.Product.SingleUnit.Name,
                                                   PieceUnitName = b.Product.PieceUnit.Name,
                                                   PieceValue = b.Product.PieceQuantity,
                                               }).ToList();

                            if (productData != null)
                            {
                                var singleProduct = productData.FirstOrDefault();
                                var pieceValue = singleProduct.PieceValue;

                                // Batches with no stock are not added as new rows at all.
                                if (batch.CurrentQuantity > 0)
                                {
                                    batch.CurrentQuantity = batch.CurrentQuantity;
                                    batch.ProductName = singleProduct.ProductName;
                                    batch.Modification = singleProduct.Modification;
                                    batch.ProductGroupName = singleProduct.ProductGroupName;
                                    batch.Notes = singleProduct.Notes;
                                    batch.FactoryName = singleProduct.FactoryName;
                                    batch.SupplierName = singleProduct.SupplierName;
                                    batch.SertificateSeries = singleProduct.SertificateSeries;
                                    batch.UnitName = singleProduct.UnitName;
                                    batch.PieceUnitName = singleProduct.PieceUnitName;
                                    batch.PieceValue = singleProduct.PieceValue;

                                    // Prices are stored per unit and shown per piece, each rounded
                                    // to 2 decimals. For example, 1.25 × 10 gives 12.5. BasePrice
                                    // and WholeSellPrice are scaled only when present.
                                    if (batch.BasePrice != null)
                                        batch.BasePrice = Math.Round(batch.BasePrice.Value * batch.PieceValue, 2);

                                    // SellPrice is read with .Value, so a batch without a sell
                                    // price throws into the logging catch below.
                                    batch.SellPrice = Math.Round(batch.SellPrice.Value * batch.PieceValue, 2);

                                    if (batch.WholeSellPrice != null)
                                        batch.WholeSellPrice = Math.Round(batch.WholeSellPrice.Value * batch.PieceValue, 2);

                                    batch.CurrentQuantity = Math.Round(batch.CurrentQuantity.Value / batch.PieceValue, 2);

                                    // A row with the same BatchID but a different DocumentBatchID
                                    // belongs to the same batch, so the new one becomes its
                                    // detail.
                                    var parent = Batchs.Where(s => s.BatchID == batch.BatchID).FirstOrDefault();

                                    if (parent != null)
                                    {
                                        // The first extra batch turns the row into a group.
                                        // DocumentBatchID -1 stops it matching single-batch
                                        // lookups, and the row lists a copy of itself as its first
                                        // detail so the group sum still includes its own quantity.
                                        if (parent.Detail == null)
                                        {
                                            parent.Detail = new List<Batch> { parent.Clone() };
                                            parent.DocumentBatchID = -1;
                                        }

                                        parent.Detail.Add(batch);
                                        parent.CurrentQuantity = parent.Detail.Sum(s => s.CurrentQuantity);
                                    }
                                    else
                                    {
                                        Batchs.Add(batch);
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.LogException(ex);
                    }
                }

                // Both the master view and the focused view (which may be a detail view) are
                // refreshed so that changed totals and details show.
                BatchGridView.RefreshData();
                BatchGridControl.FocusedView.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This runs only when the CashierShowRest setting is on. It skips null or empty lists and
        /// passes each batch to UpdateBatchInGrid.
        /// </summary>
        private void UpdateBatchsInGrid(List<Batch> Batchs)
        {
            if (!SettingManager.CashierShowRest)
                return;

            if (Batchs != null && Batchs.Count > 0)
            {
                foreach (var batch in Batchs)
                    UpdateBatchInGrid(batch);
            }
        }

        #endregion

        #region ChequeList

        /// <summary>
        /// Rebuilds every tab from scratch. A cheque gets a tab if it is unpaid and not deferred,
        /// and it belongs to the current session or to any session of the current cashier. Tabs are
        /// ordered by ID.
        /// </summary>
        internal void LoadAllNotPaidCheques()
        {
            ChequeTabControl.TabPages.Clear();
            try
            {
                // If the query throws partway, the tabs added so far stay and the error is only
                // logged.
                using (dboDataContext db = Program.GetDboDataContext())
                    foreach (var cheque in db.Cheques.Where(cheque => !cheque.IsPaid && (cheque.SessionID == Session.SessionID || cheque.Session.CashierID == Session.CashierID) && !cheque.IsDeferred).OrderBy(cheque => cheque.ID))
                        this.PopulateCheque(cheque);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            // The deferred count is refreshed even when loading the cheques failed.
            this.SetDeferredChequesCount();
        }
        /// <summary>
        /// Counts all unpaid deferred cheques, with no session or cashier filter. The menu caption
        /// shows the count in parentheses only when it is above zero.
        /// </summary>
        internal void SetDeferredChequesCount()
        {
            try
            {
                using (dboDataContext db = Program.GetDboDataContext())
                {
                    var count = db.Cheques.Where(cheque => !cheque.IsPaid && cheque.IsDeferred).Count();

                    if (count > 0)
                        menu_DeferredCheques.Caption = String.Format("Отложенные чеки ({0})", count);
                    else
                        menu_DeferredCheques.Caption = "Отложенные чеки";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }
        /// <summary>
        /// Builds and adds a tab for one cheque and returns it so callers can select it. Tag holds
        /// the cheque ID, which GetCurrentChequeID reads back.
        /// </summary>
        private XtraTabPage PopulateCheque(Cheque cheque)
        {
            string customerName = "";

            // The customer lookup is best effort. A missing customer or a failed query leaves the
            // name empty, and the tab title then omits it.
            if (cheque.CustomerId != null)
            {
                try
                {
                    using (dboDataContext db = Program.GetDboDataContext())
                        customerName = db.Customers.Where(w => w.ID == cheque.CustomerId).Select(s => s.Name).FirstOrDefault();
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }

            // A PriceType of 0 picks the first label; any other value picks the second.
            var chequeLableText = cheque.PriceType == 0 ? "Чек" : "Оптовый чек";

            var tabLableTexet = String.Format("{0} № {1}", chequeLableText, cheque.ID);
            if (!String.IsNullOrWhiteSpace(customerName))
                tabLableTexet = String.Format("{0} № {1} | {2}", chequeLableText, cheque.ID, customerName);

            XtraTabPage xtraTabPage = new XtraTabPage() { Text = tabLableTexet };
            xtraTabPage.Tag = cheque.ID;
            ChequeTabControl.TabPages.Add(xtraTabPage);

            return xtraTabPage;
        }

        #endregion

        #region GridHelper

        /// <summary>
        /// Returns 0 when there are no tabs or none is selected. Otherwise it returns the cheque ID
        /// stored in the selected tab's Tag by PopulateCheque.
        /// </summary>
        private int GetCurrentChequeID()
        {
            return ChequeTabControl.TabPages.Count > 0 && ChequeTabControl.SelectedTabPage != null ? (int)ChequeTabControl.SelectedTabPage.Tag : 0;
        }

        /// <summary>
        /// When the focus is on a detail level, the focused master row is expanded so that its
        /// first detail view exists. The focused row is then read from that view, and null is
        /// returned if the view is missing.
        /// </summary>
        private Batch GetCurrentBatch()
        {
            if (BatchGridControl.FocusedView.LevelName == "Detail")
            {
                int parentRowHandle = BatchGridView.FocusedRowHandle;
                BatchGridView.SetMasterRowExpanded(parentRowHandle, true);
                var gridView = BatchGridView.GetDetailView(parentRowHandle, 0) as GridView;

                return gridView != null ? gridView.GetFocusedRow() as Batch : null;
            }
            else
                return BatchGridView.GetFocusedRow() as Batch;
        }

        private Batch GetBatch(int RowHandle)
        {
            return BatchGridView.GetRow(RowHandle) as Batch;
        }

        private Basket GetCurrentBasket()
        {
            return ChequeGridView.GetRow(ChequeGridView.FocusedRowHandle) as Basket;
        }

        private Basket GetBasket(int RowHandle)
        {
            return ChequeGridView.GetRow(RowHandle) as Basket;
        }

        /// <summary>
        /// Returns the position in data-source order, not a grid row handle. It returns 0 when no
        /// basket has the ID.
        /// </summary>
        private int FindBasketDataSourceRowIndex(int BasketID)
        {
            var data = ChequeGridView.DataSource as IEnumerable<Basket>;
            for (int i = 0; i < data.Count(); i++)
            {
                if (data.ElementAt(i).ID == BasketID)
                    return i;
            }
            return 0;
        }

        /// <summary>
        /// Clears both the incremental search and the find-panel filter, so the batch grid shows
        /// all rows again.
        /// </summary>
        private void CancelSearchInBatchGridView()
        {
            BatchGridView.StopIncrementalSearch();
            BatchGridView.ApplyFindFilter(String.Empty);
        }

        /// <summary>
        /// The loop index is a data-source position and is turned into a row handle with
        /// GetRowHandle, because sorting can reorder visible rows. Only the first basket with the
        /// DocumentBatchID is focused. With no match the focused row stays as it is, but the
        /// quantity column still gets focus.
        /// </summary>
        private void SetChequeGridViewFocus(int DocumentBatchID)
        {
            var data = ChequeGridView.DataSource as IEnumerable<Basket>;
            for (int i = 0; i < data.Count(); i++)
            {
                if (data.ElementAt(i).DocumentBatchID == DocumentBatchID)
                {
                    ChequeGridView.FocusedRowHandle = ChequeGridView.GetRowHandle(i);
                    break;
                }
            }

            ChequeGridView.FocusedColumn = gcChequeBasketQuantity;
            ChequeGridView.Focus();
            ChequeGridControl.Focus();
        }

        #endregion
        /// <summary>
        /// Opens a new cheque tab and selects it. priceType, customerId and parentDocId are passed
        /// through to ChequeManager.AddNewCheque.
        /// </summary>
        private void AddNewCheque(byte priceType = 0, int? customerId = null, int? parentDocId = null)
        {
            using (dboDataContext db = Program.GetDboDataContext())
            {
                try
                {
                    // A SessionID of -1 blocks cheque creation with a warning.
                    if (Session.SessionID == -1)
                    {
                        MessageBox.Show("Смена не открыта!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // This count covers unpaid, non-deferred cheques from all sessions. Creation
                    // stops once it exceeds 20, for example at 21.
                    if (db.Cheques.Where(w => !w.IsPaid && !w.IsDeferred).Count() > 20)
                    {
                        MessageBox.Show("Существует не оплаченных 20 чеков." + Environment.NewLine + "Новый чек не создан!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    var cheque = ChequeManager.AddNewCheque(Session.UserID, Session.SessionID, db, priceType, customerId, parentDocId);
                    if (cheque != null)
                    {
                        ChequeTabControl.SelectedTabPage = this.PopulateCheque(cheque);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Asks for permission before anything else. If the manager reports success, the selected
        /// tab page is removed. The basket and batch grid are refreshed either way, using the
        /// batches the manager returns.
        /// </summary>
        private void DeleteCheque(int ChequeID, bool showMessageBox = true)
        {
            if (!CanUserDeleteCheque())
            {
                WarningForm.Show("Пользователь не имеет доступа для удаления чека.", "Запретить удаление чека или позиции");
                return;
            }

            using (var db = Program.GetDboDataContext())
            {
                try
                {
                    List<Batch> Batchs;
                    if (ChequeManager.DeleteCheque(this, ChequeID, out Batchs, db, showMessageBox))
                    {
                        ChequeTabControl.TabPages.Remove(ChequeTabControl.SelectedTabPage);
                    }

                    UpdateChequeBasket();
                    UpdateBatchsInGrid(Batchs);
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
        }

        /// <summary>
        /// When the current user is barred from deleting, another user must identify. Permission is
        /// granted only if that user exists and lacks the same bar. Cancelling the dialog denies
        /// it.
        /// </summary>
        private bool CanUserDeleteCheque()
        {
            if (!_isUserDeniedFromDeletingChequeOrItem)
                return true;
            var identificationForm = new IdentificationForm();
            if (identificationForm.ShowDialog() != DialogResult.OK)
                return false;
            return
                !SettingManager.GetUserBoolSetting(
                    identificationForm.User.ID,
                    TelneVik.Framework.Configuration.Keys.IsUserDeniedFromDeletingChequeOrItem);
        }

        /// <summary>
        /// Deletes one basket from the cheque on the selected tab. Batchs stays null if the manager
        /// throws, and UpdateBatchsInGrid then skips the grid update. The basket view is refreshed
        /// in every case.
        /// </summary>
        private void DeleteBasketFromCheque(int BasketID)
        {
            if (!CanUserDeleteCheque())
            {
                WarningForm.Show("Пользователь не имеет доступа для удаления позиции чека.",
                    "Запретить удаление чека или позиции");
                return;
            }

            List<Batch> Batchs = null;
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    ChequeBasketManager.DeleteBasketsFromCheque(this, GetCurrentChequeID(), new int[] { BasketID }, db, ref Batchs);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            UpdateChequeBasket();
            UpdateBatchsInGrid(Batchs);
        }
    }
}
