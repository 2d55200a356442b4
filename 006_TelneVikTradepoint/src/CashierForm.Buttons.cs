/*
 * Ribbon button, grid and context-menu handlers for the cashier window, plus a lookup of the
 * lowest allowed sell price for a product. Most handlers start from the open cheque given by
 * GetCurrentChequeID, where 0 means no cheque is open, and read its lines from
 * ChequeGridControl.DataSource as Basket items. Each database change opens its own data context,
 * commits with SubmitChanges, and then refreshes the cheque view through UpdateChequeBasket or by
 * removing the cheque's tab. Importing cheque lines from a binary file, and moving lines to and
 * from mobile baskets, both feed items into the shared basket-adding methods. Exceptions in most
 * handlers are logged rather than shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Transactions;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Data.Models;
using TelneVik.E_POS.Views;
using TelneVik.Framework;
using TelneVik.Framework.Baskets;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using TelneVik.Framework.Helpers;
using TelneVik.Framework.Mobile;
using TelneVik.Framework.Utils;
using TelneVik.Tradepoint.Devices;
using TelneVik.Tradepoint.InstallmentPlans;
using TelneVik.Tradepoint.Orders;
using TelneVik.Tradepoint.PaymentControls;
using System.Linq.Expressions;
using System.Data.Linq;
using TelneVik.Report.Reports;
using System.Data;
using Dapper;
using Batch = TelneVik.Data.Models.Batch;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    public partial class CashierForm : RibbonForm, IState
    {
        /// <summary>
        /// Returns the buy price of one whole package (BasePrice times the product's
        /// PieceQuantity), using the formula chosen in settings; for example BasePrice 2.50 with
        /// PieceQuantity 10 gives 25.
        /// </summary>
        private decimal GetProductMaxBuyPrice(int productId, int documentBatchID)
        {
            try
            {
                using (var dc = Program.GetDboDataContext())
                {

                    // The stored setting is cast to the enum, so any value outside the named cases
                    // goes to the default branch, which is the maximum over the remaining stock.
                    var selectedFormula = (SettingManager.MinimalSellPriceType)SettingManager.MinimalSellPrice;
                    decimal result = 0;
                    switch (selectedFormula)
                    {
                        case SettingManager.MinimalSellPriceType.BatchBuyPrice:
                            // Uses the price of the given document batch alone; if no batch has
                            // that ID, FirstOrDefault yields 0.
                            result = dc.DocumentBatches.Where(batch => batch.ID == documentBatchID)
                                .Select(batch => batch.BasePrice * batch.Product.PieceQuantity).FirstOrDefault();
                            break;
                        case SettingManager.MinimalSellPriceType.LastIncomeBuyPrice:
                            // Takes the newest activated income batch of the product, ordered by
                            // the batch's ActivationDate, so older receipts at other prices are
                            // ignored.
                            result = dc.DocumentBatches.Where(batch => batch.ProductID == productId
                                                          && (batch.Document.TypeID == (short?)DocumentType.Income)
                                                          && (batch.Document.ActivationDate != null)).OrderByDescending(batch => batch.ActivationDate)
                                                          .Select(batch => batch.BasePrice * batch.Product.PieceQuantity)
                                                          .FirstOrDefault();
                            break;

                        case SettingManager.MinimalSellPriceType.Unlimited:
                            // The sell price is not limited, so the floor is 0.
                            result = 0;
                            break;

                        case SettingManager.MinimalSellPriceType.MaxBuyPriceFromRest:
                        default:
                            // Considers every batch of the product that is not from an expense
                            // document and either still has stock or is the given document batch,
                            // so the batch being sold still counts after its stock reaches zero.
                            result = dc.Batches.Where(batch => batch.ProductID == productId
                                                               && batch.DocumentBatch.Document.TypeID != (short?)DocumentType.Expence
                                                               && (batch.CurrentQuantity > 0 || batch.DocumentBatchID == documentBatchID)
                                                               )
                                 .Select(batch => batch.DocumentBatch.BasePrice * batch.Product.PieceQuantity).Max(m => (decimal?)m) ?? 0;
                            break;
                    }
                    return result;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Limits which types the BinaryFormatter may create while reading an import file; any type
        /// that fails the check stops the whole read with a SerializationException.
        /// </summary>
        private sealed class ImportTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the type from the name pair the stream supplies; a name that cannot be
                // resolved is treated the same as a rejected type.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Недопустимый тип в файле: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// Checks a type recursively: arrays by their element type and generic types by every
            /// type argument, so int[] is judged as int and List&lt;T&gt; also needs T to pass.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                // The generic-argument check comes before the assembly check, so even a generic
                // type from the import model's assembly is rejected when one of its arguments is
                // not allowed.
                if (type.IsGenericType && !type.GetGenericArguments().All(IsAllowed))
                {
                    return false;
                }
                // Every type from the assembly that defines ImportExportIncomeDocument is
                // accepted.
                if (type.Assembly == typeof(ImportExportIncomeDocument).Assembly)
                {
                    return true;
                }
                // Otherwise only core-library types in the System or System.Collections.Generic
                // namespaces pass, and delegates plus the two named holder types are excluded even
                // there.
                return type.Assembly == typeof(object).Assembly
                       && !typeof(Delegate).IsAssignableFrom(type)
                       && type.FullName != "System.DelegateSerializationHolder"
                       && type.FullName != "System.UnitySerializationHolder"
                       && (type.Namespace == "System" || type.Namespace == "System.Collections.Generic");
            }
        }

        /// <summary>
        /// Reads an ImportExportIncomeDocument from a .telnevik file and adds each of its items to
        /// the open cheque.
        /// </summary>
        private void button_ImportFromBinary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A cheque must already be open; unlike the mobile-basket import, this handler
                // does not create one.
                int chequeId = GetCurrentChequeID();

                if (chequeId == 0)
                {
                    MessageBox.Show("Сначала создайте чек.");
                    return;
                }

                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "TelneVik Binary Files (*.telnevik)|*.telnevik";

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                ImportExportIncomeDocument document;
                using (FileStream stream = File.OpenRead(dialog.FileName))
                {
                    var formatter = new BinaryFormatter();
                    // The binder must be set before Deserialize, because it is consulted for each
                    // type the stream names.
                    formatter.Binder = new ImportTypeBinder();

                    document = (ImportExportIncomeDocument)formatter.Deserialize(stream);
                    stream.Close();
                }
                // The finally block below runs on every exit from the try, including the early
                // returns before and after this wait form is shown.
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                var items = document.Items;
                if (items == null || items.Count == 0)
                {
                    MessageBox.Show("");
                    return;
                }

                using (var dc = Program.GetDboDataContext())
                {
                    foreach (var i in items)
                    {
                        // Each item's ID is passed as the batch to add; a missing quantity is sent
                        // as 0.
                        AddBatchToBasket(i.ID, false, (int)(i.Quantity ?? 0));
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }

        }

        private void button_Order_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new OrderItemDetailView().ShowDialog();
        }

        /// <summary>
        /// Only hides the installment page when the feature is off; nothing here makes the page
        /// visible again.
        /// </summary>
        private void UseInstallmentPlan()
        {
            if (!SettingManager.UseInstallmentPlan)
            {
                page_Installment.Visible = false;
            }
        }

        /// <summary>
        /// Opens the installment plan form for the open cheque, which must also have at least one
        /// line.
        /// </summary>
        private void button_NewInstallmentPlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int chequeId = GetCurrentChequeID();
            if (chequeId == 0 || (ChequeGridControl.DataSource as IEnumerable<Basket>).Count() == 0)
            {
                return;
            }
            NewInstallmentPlanForm frm = new NewInstallmentPlanForm(chequeId);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // After a confirmed plan, the cheque's tab is closed, so the cheque drops out of
                // the open cheques shown here.
                ChequeTabControl.TabPages.Remove(ChequeTabControl.SelectedTabPage);
            }
        }

        private void button_InstallmentPlanHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InstallmentPlansHistory frm = new InstallmentPlansHistory();
            frm.ShowDialog();
        }

        /// <summary>
        /// Recreates the customer-facing window on the monitor whose device name matches the
        /// setting.
        /// </summary>
        private void InitSecondDisplay()
        {
            try
            {
                // Errors from closing the previous window are ignored so that a new window can
                // still be opened.
                if (secondDisplay != null)
                {
                    secondDisplay.Close();
                }
            }
            catch
            { }


            if (!string.IsNullOrEmpty(SettingManager.CashierSecondMonitorName))
            {
                Screen secondDisplayScreen = null;
                foreach (var screen in Screen.AllScreens)
                {
                    if (screen.DeviceName == SettingManager.CashierSecondMonitorName)
                    {
                        secondDisplayScreen = screen;
                        break;
                    }
                }

                // When no monitor matches the name, no new window is opened and the field keeps
                // referring to the closed window.
                if (secondDisplayScreen != null)
                {
                    secondDisplay = new SecondDisplay();
                    secondDisplay.Show();
                    // The window is moved onto the target monitor's working area before it is
                    // maximized, so it fills that monitor.
                    secondDisplay.Location = secondDisplayScreen.WorkingArea.Location;
                    secondDisplay.WindowState = FormWindowState.Maximized;
                    secondDisplay.FormBorderStyle = FormBorderStyle.None;

                    SetSecondDisplayData();
                }
            }
        }

        private void SetSecondDisplayData()
        {
            // The null-conditional call makes this a no-op when no second display was ever
            // created.
            secondDisplay?.SetData(ChequeGridControl.DataSource as IEnumerable<Basket>);
        }

        #region -------- BEGIN: IState ------------
        public string ConnectionString
        {
            get
            {
                return SettingManager.ConnectionString;
            }
        }

        public string UserName
        {
            get
            {
                return Session.UserName;
            }
        }
        #endregion -------- END: IState ------------

        #region ------ButtonActions------
        private void button_OpenCashDriver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CashDriver.OpenWithPriner();
        }

        private void button_VirtualCashier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var frm = new SettingsView(Session.CashierID);
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        private void button_PrintZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var frm = new ZView();
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Edits the open cheque's notes; the new text is saved only when the form returns OK.
        /// </summary>
        private void button_ChequeNotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int chequeId = GetCurrentChequeID();

                if (chequeId == 0)
                {
                    MessageBox.Show("Сначала создайте чек.");
                    return;
                }

                using (var dc = Program.GetDboDataContext())
                {
                    var cheque = dc.Cheques.Where(w => w.ID == chequeId).FirstOrDefault();
                    if (cheque == null)
                    {
                        return;
                    }

                    var frm = new CommentForm(cheque.Notes);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        cheque.Notes = frm.Comments;
                        dc.SubmitChanges();
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Loads a basket picked in the mobile basket view into the open cheque, creating a cheque
        /// if none is open.
        /// </summary>
        private void button_MobileBaskets_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            var view = new MobileBasketView();
            // The view must return Yes, not OK, for the import to go ahead.
            if (view.ShowDialog() != DialogResult.Yes)
            {
                return;
            }

            try
            {
                int chequeId = GetCurrentChequeID();
                if (chequeId == 0)
                {
                    AddNewCheque(0, null);
                }

                chequeId = GetCurrentChequeID();
                if (chequeId == 0)
                {
                    MessageBox.Show("Сначала создайте чек.");
                    return;
                }

                SplashScreenManager.ShowForm(typeof(WaitForm1));


                if (view.SelectedBasket == null || view.SelectedBasket.Items == null || view.SelectedBasket.Items.Count == 0)
                {
                    return;
                }

                // A cheque that already has lines gets a confirmation, since the basket's items
                // are added to them.
                if ((ChequeGridControl.DataSource as IEnumerable<Basket>).Count() > 0)
                {
                    if (MessageBox.Show("Чек не пустой." + Environment.NewLine + "Продолжать?",
                                       "Корзина",
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                var items = view.SelectedBasket.Items;
                using (var dc = Program.GetDboDataContext())
                {
                    // Items are added in their Index order; each matching mobile basket row is
                    // queued for deletion, and all deletions are committed together with the notes
                    // change below.
                    foreach (var item in items.OrderBy(o => o.Index).ToList())
                    {
                        InsertProductToBasketFromMobileBasket(item.ProductId, item.PieceQuantity, null);
                        MobileBasket itemFinded = dc.MobileBaskets.Where(f => f.Id == item.Id).FirstOrDefault();
                        dc.MobileBaskets.DeleteOnSubmit(itemFinded);
                    }

                    var cheque = dc.Cheques.Where(f => f.ID == chequeId).First();
                    // The cheque's notes take the basket's name, so the cheque can be traced back
                    // to the basket.
                    cheque.Notes = view.SelectedBasket.Name;
                    dc.SubmitChanges();

                    UpdateChequeBasket();
                    Beep.OnProductInsert();

                    // If any row with this basket name is still in the table after the commit, the
                    // user is warned and the handler runs again through PerformClick, reopening
                    // the view.
                    if (dc.MobileBaskets.Any(a => a.Name == view.SelectedBasket.Name))
                    {
                        MessageBox.Show("Не все товары из корзины добавлено");
                        button_MobileBaskets.PerformClick();
                    }
                }

            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Moves the lines of the open, non-empty cheque into a named mobile basket and then
        /// deletes the cheque.
        /// </summary>
        private void button_ExportToMobileBasket_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int chequeId = GetCurrentChequeID();
            if (chequeId == 0 || (ChequeGridControl.DataSource as IEnumerable<Basket>).Count() == 0)
            {
                return;
            }

            try
            {
                var basket = ChequeGridControl.DataSource as IEnumerable<Basket>;
                var chooseBasketForm = new ChooseBasketForm($"Чек №{chequeId} | {basket.Sum(s => s.Summ):#,#.##}");
                if (chooseBasketForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string basketName = chooseBasketForm.BasketName;

                using (var dc = Program.GetDboDataContext())
                {
                    foreach (var item in basket)
                    {
                        // Price and Quantity are converted to whole packages when PieceValue is
                        // above 1: SellPrice 2, PieceValue 12 and CurrentQuantity 24 give Price 24
                        // and Quantity 2; otherwise both are copied unchanged.
                        dc.MobileBaskets.InsertOnSubmit(new MobileBasket
                        {
                            Id = Guid.NewGuid(),
                            Name = basketName,
                            ProductId = item.ProductID,
                            Price = (item.SellPrice ?? 0) * (item.PieceValue > 1 ? item.PieceValue : 1),
                            Quantity = ((decimal)item.CurrentQuantity * 1.0m) / (item.PieceValue > 1 ? item.PieceValue : 1),
                            Username = basketName
                        });
                    }

                    dc.SubmitChanges();
                }
                // The cheque is deleted only after the basket rows are committed; an exception
                // before this point skips the deletion.
                DeleteCheque(chequeId, false);
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        private void BatchGridControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the focused batch's product image, only when the numpad layout setting is on.
        /// </summary>
        private void BatchGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            if (SettingManager.CashierShowNumpad)
            {
                var batch = BatchGridView.GetRow(BatchGridView.FocusedRowHandle) as Batch;
                if (batch == null)
                {
                    return;
                }

                picture_Image.Image = ImageManager.GetById(batch.ProductCode.ToString() ?? "");
                if (picture_Image.Image == null)
                {
                    // When no image is found for the product code, the built-in logo is shown
                    // instead.
                    picture_Image.Image = telnevikLogo;
                }
            }
        }
        
        private void picture_Image_Click(object sender, EventArgs e)
        {
            var form = new ImageForm(picture_Image.Image);
            form.ShowDialog();
        }

        /// <summary>
        /// Handles only the Return menu item, which adds a returned quantity of the focused batch
        /// to the cheque.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name != menuItem_Return.Name)
            {
                return;
            }

            // Returns are turned off unless negative basket quantities are allowed in settings.
            if (!SettingManager.AllowNegativeQuantityInBasket)
            {
                return;
            }

            Batch batch = GetCurrentBatch();
            if (batch == null || batch.DocumentBatchID < 1)
            {
                return;
            }

            // The model starts with one package as its quantity (PieceValue pieces) and the
            // batch's package sell price; the return form edits it in place.
            Basket model = new Basket
            {
                DocumentBatchID = batch.DocumentBatchID,
                ProductName = batch.ProductName,
                Unit = batch.UnitName,
                PieceUnitName = batch.PieceUnitName,
                PieceValue = batch.PieceValue,
                SellPrice = batch.SellPrice,
                CurrentQuantity = batch.PieceValue
            };
            var frm = new ReturnBatchDetailView(model);
            if (frm.ShowDialog() != DialogResult.OK)            
            {
                return;
            }

            try
            {
                if (model == null || !model.SellPrice.HasValue)
                {
                    return;
                }
                int chequeId = GetCurrentChequeID();

                if (chequeId == 0)
                {
                    // When no cheque is open, one is created and its ID read again; if that still
                    // gives 0, the return is dropped.
                    AddNewCheque(0, null);

                    chequeId = GetCurrentChequeID();
                    if (chequeId == 0)
                    {
                        return;
                    }
                }

                decimal price = model.SellPrice.Value;

                // Converts the package price to a per-piece price: SellPrice 120 with PieceValue
                // 12 gives 10; a PieceValue of 0 or less leaves the price unchanged.
                if (model.PieceValue > 0)
                {
                    price = price / model.PieceValue;
                }

                // The basket view is refreshed only when the manager reports that the return line
                // was added.
                if (ChequeBasketManager.AddReturnBatchToBasket(chequeId, model.DocumentBatchID, SettingManager.ConnectionString, model.CurrentQuantity, price))
                {
                    UpdateChequeBasket();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Stores notes on the open cheque, marks it deferred and closes its tab, all only when the
        /// notes form returns OK.
        /// </summary>
        private void button_Defer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int chequeId = GetCurrentChequeID();

                if (chequeId == 0)
                {
                    MessageBox.Show("Сначала создайте чек.");
                    return;
                }

                using (var dc = Program.GetDboDataContext())
                {
                    var cheque = dc.Cheques.Where(w => w.ID == chequeId).FirstOrDefault();
                    if (cheque == null)
                    {
                        return;
                    }

                    var frm = new CommentForm(cheque.Notes);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        cheque.Notes = frm.Comments;
                        cheque.IsDeferred = true;
                        dc.SubmitChanges();
                        ChequeTabControl.TabPages.Remove(ChequeTabControl.SelectedTabPage);
                    }
                }
                // Reached after both a confirmed and a cancelled notes form, but skipped when the
                // cheque is not found, because that return leaves the method.
                SetDeferredChequesCount();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// When the deferred cheques view returns OK, all unpaid cheques are loaded again so any it
        /// reopened appear as tabs.
        /// </summary>
        private void button_DeferredCheques_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = new DeferredChequesView(this);
            if (view.ShowDialog() == DialogResult.OK)
            {
                LoadAllNotPaidCheques();
            }
        }
        #endregion

        /// <summary>
        /// Opens the remains view for the focused row's product and modification.
        /// </summary>
        private void menu_RemainsOnline_Click(object sender, EventArgs e)
        {
            Batch batch = BatchGridView.GetRow(BatchGridView.FocusedRowHandle) as Batch;
            if(batch == null)
            {
                return;
            }

            var frm = new RemainsOnline(batch.ProductID, batch.Modification);
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the buy price of the focused batch, only when the setting allows buy prices in the
        /// cashier's stock list.
        /// </summary>
        private void menu_ShowBuyPrice_Click(object sender, EventArgs e)
        {
            if (!SettingManager.ShowBuyPriceInCashierRest)
            {
                return;
            }

            Batch item = GetCurrentBatch();
            if (item == null)
            {
                return;
            }

            try
            {
                using (var dc = Program.GetDboDataContext())
                {
                    var batch = dc.DocumentBatches.Where(w => w.ID == item.DocumentBatchID).FirstOrDefault();
                    if (batch == null)
                    {
                        return;
                    }

                    // Follows ParentID links up to the root document batch, so a batch derived
                    // from another shows the price of the original receipt; if any link is
                    // missing, nothing is shown.
                    while (batch.ParentID != null)
                    {
                        batch = dc.DocumentBatches.Where(w => w.ID == batch.ParentID).FirstOrDefault();
                        if (batch == null)
                        {
                            return;
                        }
                    }

                    // A positive price in the settlement currency is shown with that currency;
                    // otherwise the base price per package is shown, for example 2.50 times 10
                    // pieces displays 25.
                    if (batch.BaseCurrencyPrice != null && batch.BaseCurrencyPrice > 0)
                    {
                        MessageBox.Show($"{batch.SettlementCurrency} {batch.BaseCurrencyPrice:#,0.##}",
                                        menu_ShowBuyPrice.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {

                        MessageBox.Show($"{batch.BasePrice * batch.Product.PieceQuantity:#,0.##}",
                                        menu_ShowBuyPrice.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch(Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        private void button_CashIncomeOutcome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Always opens the cash movement form in the Income direction, owned by this window.
            new CashIncomeOutcomeForm(CashIncomeOutcomeForm.PaymentDirection.Income).ShowDialog(this);
        }
    }
}
