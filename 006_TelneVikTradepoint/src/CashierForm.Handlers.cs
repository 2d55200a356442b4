/*
 * Event handlers for the cashier's main window. They move the cashier between the batch (stock)
 * grid, from which goods are added, and the cheque grid of the open cheque tab, from which goods
 * are edited, paid, printed or written off. Session open and close, cash collection, goods
 * returns, font and display settings and barcode scanning all route through the basket helpers of
 * the same partial class (AddBatchToBasket, DeleteBasketFromCheque, UpdateChequeBasket,
 * LoadBatchs). Several handlers treat a current cheque ID of zero or an empty ChequeGridControl
 * source as "nothing to act on". timer1_Tick recomputes which commands are enabled and is also
 * called directly after session changes.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.CustomerDisplayControl;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using TelneVik.Framework.Features;
using TelneVik.Report;
using RawInput_dll;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Session = TelneVik.Framework.Session;
using Keys = System.Windows.Forms.Keys;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Главная форма модуля "Рабочее место кассира"
    /// </summary>
    public partial class CashierForm : DevExpress.XtraBars.Ribbon.RibbonForm, IState
    {
        /// <summary>
        /// Далятет товар из корзины Чека (dataSource - ChequeGridControl)
        /// </summary>
        private void ChequeGridControl_KeyDown(Object sender, KeyEventArgs e)
        {
            // Delete removes the focused basket row; a null basket (no focused row) is ignored.
            if (e.KeyCode == Keys.Delete)
            {
                var basket = GetCurrentBasket();
                if (basket != null)
                    DeleteBasketFromCheque(basket.ID);
            }
            else
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress keeps Return from moving the grid focus; PostEditor commits the
                // typed value, which raises CellValueChanged and so reaches EditBasketQuantity.
                e.SuppressKeyPress = true;
                ChequeGridView.PostEditor();
            }
            else
            if (e.KeyCode == Keys.Tab)
            {
                // The pending edit is committed before focus leaves the cheque grid, so a quantity
                // typed and left with Tab is not lost.
                e.Handled = true;
                e.SuppressKeyPress = true;
                ChequeGridView.PostEditor();
                BatchGridView.Focus();
                FocusToBatchProductFilter();
            }
        }

        /// <summary>
        /// Добавляет товар в чек (dataSource - ChequeGridControl)
        /// </summary>
        private void BatchGridControl_KeyDown(Object sender, KeyEventArgs e)
        {
            // Return and the numeric-keypad plus key both add the focused row to the open cheque.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Add)
            {
                var batch = GetCurrentBatch();
                if (batch != null)
                {
                    // A DocumentBatchID above -1 marks a row tied to a concrete batch; other rows
                    // are added by product ID. Both calls receive the inverse of
                    // CashierShowDetailFormOnAddToCheque.
                    if (batch.DocumentBatchID > -1)
                        AddBatchToBasket(batch.DocumentBatchID, !SettingManager.CashierShowDetailFormOnAddToCheque);
                    else
                        AddProductToBasket(batch.ProductID, !SettingManager.CashierShowDetailFormOnAddToCheque);
                }
            }
            else
            if (e.KeyCode == Keys.Escape)
            {
                // Escape clears the search and puts the cursor back in the auto-filter row on the
                // product column, ready for a new search.
                CancelSearchInBatchGridView();
                BatchGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                BatchGridView.FocusedColumn = col_Product;
            }
            // This is a separate if rather than an else-if, but it cannot clash with the branches
            // above because the key codes differ.
            if (e.KeyCode == Keys.Tab)
            {
                ChequeGridView.Focus();
                ChequeGridControl.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Удаляет товар из корзины (dataSource - ChequeGridControl)
        /// </summary>
        private void deleteBasket_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The row's own delete button removes whichever basket is focused.
            DeleteBasketFromCheque(GetCurrentBasket().ID);
        }

        /// <summary>
        /// Suppresses the ribbon's right-click customization menu so the cashier cannot rearrange
        /// the ribbon.
        /// </summary>
        private void ribbon_ShowCustomizationMenu(Object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e)
        {
            e.ShowCustomizationMenu = false;
        }

        /// <summary>
        /// Оплата текущего чека
        /// </summary>
        private void btnChequePay_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar opens payment with no preselected payment type, unlike F2 and F3 in
            // ProcessCmdKey.
            ShowPaymentForm();
        }

        /// <summary>
        /// Отображает платежную форму 
        /// </summary>
        /// <param name="selectedPaymentType">Первоначально выбранный тип оплаты</param>
        private void ShowPaymentForm(PaymentType? selectedPaymentType = null)
        {
            bool defaultValue;

            // The payment buttons stay hidden while the dialog runs; the finally block shows them
            // again on every exit path, including the early return and exceptions.
            button_Payment.Visible = button_CashLink.Visible = button_ATMLink.Visible = defaultValue = false;

            try
            {
                var chequeId = GetCurrentChequeID();

                // A zero cheque ID or an empty basket list means there is nothing to pay, so no
                // dialog is shown.
                if (chequeId == 0 || (ChequeGridControl.DataSource as IEnumerable<Basket>).Count() == 0)
                    return;

                var paymentForm = new PaymentForm(chequeId, ChequeGridControl.DataSource as IEnumerable<Basket>, selectedPaymentType);

                if (paymentForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Only a confirmed payment closes the cheque's tab. A cancelled dialog leaves
                    // the cheque open for more edits.
                    ChequeTabControl.TabPages.Remove(ChequeTabControl.SelectedTabPage);

                    // Stock is reloaded only when the payment form reports that rests changed,
                    // which avoids a full reload after every sale.
                    if (paymentForm.RefreshRestRequired)
                        LoadBatchs();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, not shown, so a failed payment attempt leaves the cheque
                // tab in place.
                Logger.LogException(ex);
            }
            finally
            {
                button_Payment.Visible = button_CashLink.Visible = button_ATMLink.Visible = defaultValue = true;
            }
        }

        /// <summary>
        /// Инкассация денежных средств
        /// </summary>
        private void btnEncashment_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new EncashmentForm().ShowDialog(this);
        }

        /// <summary>
        /// Открытие смены
        /// </summary>
        private void btnSessionOpen_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default button is No, so an accidental Enter does not open a session.
            if (MessageBox.Show("Открыть новую смену?", "Открытия смены", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var sessionForm = new SessionForm(SessionFormType.Open);
                sessionForm.ShowDialog(this);
                // Enablement is refreshed at once instead of waiting for the next timer tick, so
                // buttons reflect the new session state immediately.
                timer1_Tick(null, null);
            }
        }

        /// <summary>
        /// Закрытие смены
        /// </summary>
        private void btnSessionClose_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The encashment form is built first only to read its Summ; it is shown only when
            // there is a positive amount to collect before closing.
            var eForm = new EncashmentForm();

            if (eForm.Summ > 0)
                eForm.ShowDialog(this);

            // isEmpty starts false, so if the query below throws, the close is refused as though
            // unpaid cheques existed.
            Boolean isEmpty = false;

            try
            {
                // Only cheques of the current session that are neither paid nor deferred block the
                // close; deferred cheques are allowed to stay open.
                using (var dc = Program.GetDboDataContext())
                     isEmpty = dc.Cheques.FirstOrDefault(w => w.SessionID == Session.SessionID && !w.IsPaid && !w.IsDeferred) == null;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            if (!isEmpty)
            {
                MessageBox.Show("В смене имеються не закрытые чеки.", "Закрытия смены", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The prompt names the session number being closed and again defaults to No.
            if (MessageBox.Show(String.Format("Закрыть смену № {0}?", Session.SessionID), "Закрытие смены", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var sessionForm = new SessionForm(SessionFormType.Close);
                sessionForm.ShowDialog(this);
                timer1_Tick(null, null);
            }
        }

        /// <summary>
        /// Информация по текущей смене
        /// </summary>
        private void btnSessionInfo_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var sessionForm = new SessionForm(SessionFormType.Info);
            sessionForm.ShowDialog(this);
        }

        /// <summary>
        /// Обновить список товаров в партиях
        /// </summary>
        private void btnRefresh_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads both the stock list and the open unpaid cheques, so tabs and rests match the
            // database.
            LoadBatchs();
            LoadAllNotPaidCheques();
        }

        /// <summary>
        /// Обновляет доступность кнопок в зависимости от состояния смены и чеков
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A positive SessionID means a shift is open. New cheques and returns need one.
            var sessionOpened = Session.SessionID > 0;

            btnChequeNew.Enabled = btnReturnGoods.Enabled = sessionOpened;
            // Deleting needs a selected cheque tab, whether or not a session is open.
            btnChequeDelete.Enabled = ChequeTabControl.SelectedTabPageIndex > -1;

            // Payment, cash, card and print commands need at least one basket row in the current
            // cheque grid.
            var hasBaskets = ChequeGridView.DataSource is IEnumerable<Basket> && (ChequeGridView.DataSource as IEnumerable<Basket>).Count() > 0;

            btnChequePay.Enabled = button_Payment.Enabled = button_Cash.Enabled = button_ATM.Enabled = button_CashLink.Enabled = button_ATMLink.Enabled = barButtonItemPrint.Enabled = hasBaskets;

            var noCheques = ChequeTabControl.TabPages.Count == 0;

            // Session commands stay disabled while any cheque tab is open, so a session cannot be
            // closed with cheques still on screen, and a new one cannot be opened then either.
            btnSessionClose.Enabled = sessionOpened & noCheques;
            btnSessionOpen.Enabled = !sessionOpened & noCheques;
            btnSessionInfo.Enabled = sessionOpened & noCheques;
            btnEncashment.Enabled = sessionOpened;
            button_CashIncome.Enabled = sessionOpened;
            button_CashOutcome.Enabled = sessionOpened;
            txtBarCode.Enabled = sessionOpened;
            chequesBarButtonItem.Enabled = sessionOpened;
        }

        /// <summary>
        /// Asks for confirmation unless the close comes from another thread, from a restart
        /// request, or from Windows shutting down. In those cases the raw-input handler is
        /// unsubscribed instead.
        /// </summary>
        private void CashierForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!InvokeRequired && !requestToRestart)
                {
                    if (e.CloseReason != CloseReason.WindowsShutDown && XtraMessageBox.Show("Хотите закрыть программу?", "Касса", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        e.Cancel = true;
                }
                else
                if (_rawinput != null)
                {
                    _rawinput.KeyPressed -= _rawinput_KeyPressed;
                }

                // Settings mode of the express panel is switched off, and the customer display is
                // disposed, after the confirmation step.
                if (switch_ExpressPanelSettingsMode.Checked)
                    switch_ExpressPanelSettingsMode.Checked = false;

                custDisplay?.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Подсветка партий: неактивные, с превышением максимальной цены, по сроку годности
        /// </summary>
        private void BatchGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Styles are applied in order and later ones win: inactive batches get grey text and
            // skip the rest; a retail or wholesale price above MaxPrice gives yellow on red; then
            // any shelf-life appearance overrides the price colours.
            var batch = GetBatch(e.RowHandle);
            if (batch == null)
                return;

            if (!batch.IsActive)
            {
                e.Appearance.ForeColor = Color.LightGray;
                return;
            }

            if (batch.MaxPrice.HasValue)
            {
                // Both price checks run only when MaxPrice has a value, and either one alone is
                // enough for the warning colours.
                if (batch.SellPrice > batch.MaxPrice)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Red;
                }

                if (batch.WholeSellPrice > batch.MaxPrice)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Red;
                }
            }

            if (batch.ExpireDate.HasValue)
            {
                // A null appearance means the expiry date needs no highlighting, so the earlier
                // colours stay.
                var appearance = ShelfLifeHelper.GetAppearance(batch.ExpireDate.Value);
                if (appearance != null)
                {
                    e.Appearance.BackColor = appearance.BackColor;
                    e.Appearance.ForeColor = appearance.ForeColor;
                }
            }
        }

        /// <summary>
        /// Cheque rows change only their text colour, taking the shelf-life appearance's background
        /// colour; the row background is left as drawn.
        /// </summary>
        private void ChequeGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var basket = GetBasket(e.RowHandle);
            if (basket == null || !basket.ExpireDate.HasValue)
                return;

            var appearance = ShelfLifeHelper.GetAppearance(basket.ExpireDate.Value);
            if (appearance != null)
                e.Appearance.ForeColor = appearance.BackColor;
        }

        /// <summary>
        /// Shortcuts run their action and then still pass the key to the base handler, so default
        /// processing is not blocked.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    // F2 opens payment with card preselected, and F3 with cash.
                    ShowPaymentForm(PaymentType.Card);
                    break;
                case Keys.F3:
                    ShowPaymentForm(PaymentType.Cash);
                    break;
                case Keys.F9:
                    BatchGridView.Focus();
                    break;
                case Keys.F12:
                    // F12 puts the cursor into the batch grid's find panel, while F9 only focuses
                    // the grid.
                    BatchGridView.FocusFindEdit();
                    break;
                case Keys.Insert:
                    btnChequePay_ItemClick(null, null);
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void ChequeGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Every committed cell edit in the cheque grid is sent to EditBasketQuantity for that
            // row.
            EditBasketQuantity(e.RowHandle);
        }

        /// <summary>
        /// Возврат товара
        /// </summary>
        private void btnReturnGoods_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns require the return feature to be enabled and no E_POS session in use.
            if (!SettingManager.CashierReturnGoodsVisible)
                return;

            if (TelneVik.E_POS.Session.IsUsed())
                return;

            try
            {
                var returnForm = new BasketForReturn();
                // The handler runs once per basket picked in the return dialog, so several items
                // can be returned while the dialog stays open.
                returnForm.BatchSelectedForReturn += (BasketDisplay basket) =>
                {
                    // Nothing is returned for a null basket or a non-positive quantity.
                    if (basket == null || basket.CurrentQuantity <= 0)
                        return;

                    var chequeId = GetCurrentChequeID();
                    if (chequeId == 0)
                    {
                        // With no open cheque, a new type-0 cheque is created (wholesale cheques
                        // use type 1). If one still cannot be obtained, the return is dropped.
                        AddNewCheque((byte)0);
                        chequeId = GetCurrentChequeID();
                        if (chequeId == 0)
                            return;
                    }

                    // The amount to return is capped at the amount originally sold. For example,
                    // OldQuantity 3 with CurrentQuantity 5 becomes 3.
                    if (basket.CurrentQuantity > basket.OldQuantity)
                        basket.CurrentQuantity = basket.OldQuantity;

                    using (var dc = Program.GetDboDataContext())
                    {
                        // Earlier return rows are found by ParentID pointing at the sold basket.
                        var returned = dc.ChequeBaskets.Where(w => w.ParentID == basket.ID);
                        if (returned.Any())
                        {
                            var returnedQuantity = returned.Sum(s => s.Quantity);
                            // The net effect is CurrentQuantity + returnedQuantity. If the result
                            // is zero or less, nothing is added.
                            basket.CurrentQuantity -= -1 * returnedQuantity;
                            if (basket.CurrentQuantity <= 0)
                                return;
                        }

                        // The cheque grid is rebuilt only when the manager reports that the return
                        // row was added.
                        if (ChequeBasketManager.AddReturnToBasket(chequeId, basket.ID, dc, basket.CurrentQuantity, basket.SoldPrice))
                            UpdateChequeBasket();
                    }

                    // The picked quantity is reset so the same basket is not returned twice by
                    // accident.
                    basket.CurrentQuantity = 0;
                };
                returnForm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Создает новый чек возврата и добавляет в него товары
        /// </summary>
        public void AddReturnItemsToNewCheque(int? customerId, int? parentChequeId, List<Basket> items)
        {
            // Creates a cheque bound to the given customer and parent cheque, then adds every item
            // as a return with its sold price, capped at the sold quantity. The grid is refreshed
            // once after all items.
            if (!SettingManager.CashierReturnGoodsVisible)
                return;

            try
            {
                AddNewCheque(0, customerId, parentChequeId);
                var chequeId = GetCurrentChequeID();
                if (chequeId == 0)
                    return;

                foreach (var item in items)
                {
                    if (item.CurrentQuantity > item.OldQuantity)
                        item.CurrentQuantity = item.OldQuantity;

                    // Each item gets its own data context from Program.GetDboDataContext.
                    ChequeBasketManager.AddReturnToBasket(chequeId, item.ID, Program.GetDboDataContext(), item.CurrentQuantity, item.SoldPrice);
                }

                UpdateChequeBasket();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Отображение итоговой суммы в чеке
        /// </summary>
        private void ChequeGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // The total is built up by hand: Start does nothing, each Calculate adds the field
            // value with nulls counted as 0, and Finalize shows the result. For example, 10.5,
            // null and 4 give 14.5.
            var res = (decimal?)e.TotalValue;

            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    break;

                case CustomSummaryProcess.Finalize:

                    // Two counts are shown: lblItemsCount is the number of basket rows, and
                    // label_SumOfItemsCount is the sum of QuantityForDisplay. For example, rows of
                    // 2.5 and 1 give 2 and "3.5".
                    var ItemsCount = 0;
                    label_SumOfItemsCount.Caption = "";
                    // The quantity label is filled only when the data source is a List<Basket>;
                    // otherwise it stays blank and the row count stays 0.
                    if (ChequeGridControl.DataSource is List<Basket>)
                    {
                        var baskets = ChequeGridControl.DataSource as List<Basket>;
                        ItemsCount = baskets.Count;
                        label_SumOfItemsCount.Caption = String.Format("{0:0.##}", baskets.Sum(s => s.QuantityForDisplay));
                    }

                    // The format "#,0.##" groups thousands and drops trailing zeros, so 1234.50
                    // shows as 1,234.5 with the current culture's separators.
                    label_Summary.Caption = String.Format("{0:#,0.##}", res.GetValueOrDefault());
                    lblItemsCount.Caption = String.Format("{0:n0}", ItemsCount);

                    if (displayEnable)
                    {
                        try
                        {
                            // The decimal comma is replaced with a dot so the customer display
                            // gets the same text whatever the culture, for example "14,5" becomes
                            // "14.5".
                            var summ = res.GetValueOrDefault().ToString("0.##").Replace(",", ".");
                            custDisplay.SendAsync(summ, DateTime.Now.Ticks);
                        }
                        catch (Exception ex)
                        {
                            // A display error is shown to the cashier but does not stop the
                            // summary from finishing.
                            XtraMessageBox.Show(ex.Message, "Customer display");
                        }
                    }
                    break;

                case CustomSummaryProcess.Calculate:
                    res = res.GetValueOrDefault() + ((decimal?)e.FieldValue).GetValueOrDefault();
                    e.TotalValue = res;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Отображает форму "Настройка печати чека"
        /// </summary>
        private void barButtonChegueReportConstruktor_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new ChequeReportSettings().ShowDialog(this);
        }

        /// <summary>
        /// Сохранение выбранного шрифта 
        /// </summary>
        private void eFontName_EditValueChanged(Object sender, EventArgs e)
        {
            try
            {
                // The font is saved to user settings and the grids are restyled. The restyle runs
                // even if saving failed, so the new font still applies for this run.
                SettingManager.UserFontName = eFontName.EditValue.ToString();
                SettingManager.SaveUserSettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            UpdateGridViewStyle();
        }

        /// <summary>
        /// Сохранение выбранного размера шрифта 
        /// </summary>
        private void eFontSize_EditValueChanged(Object sender, EventArgs e)
        {

            try
            {
                // Same flow as the font name: save the size, show any error, then restyle.
                SettingManager.UserFontSize = eFontSize.EditValue.ToString();
                SettingManager.SaveUserSettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            UpdateGridViewStyle();
        }

        /// <summary>
        /// Сопоставляет штрих код полученный в результате подключения штриход сканера к системе с продуктом
        /// </summary>
        private void txtBarCode_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored unless the barcode ribbon group is visible.
            if (!BarCodePageGroup.Visible)
                return;

            // Clearing the field below raises this event again with an empty value, and this check
            // ends that second call.
            if (txtBarCode.EditValue == null || String.IsNullOrEmpty(txtBarCode.EditValue.ToString()))
                return;

            //сохраняем штрих код в переменную
            String barCode = txtBarCode.EditValue.ToString();

            //очищаем отображение штрих кода 
            txtBarCode.EditValue = "";

            //завершающая редактируемая строка
            ribbon.Manager.ActiveEditItemLink?.CloseEditor();

            //Добавляет товар в чек по штрих коду
            AddBatchToBasket(barCode, true);
        }

        /// <summary>
        /// Detail rows get a copy of the main batch view's settings and events, with the group
        /// panel hidden.
        /// </summary>
        private void BatchGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            GridView gridView = new GridView(BatchGridControl);
            gridView.Assign(BatchGridView, true);
            gridView.OptionsView.ShowGroupPanel = false;
            e.DefaultView = gridView;
        }

        #region senerBarcode

        /// <summary>
        /// Relative file name holding the scanner's device name; GetScanerName reads it and the
        /// reset command overwrites it.
        /// </summary>
        private const string barcodeSettings = "Scaner.txt";
        /// <summary>
        /// Set by every raw-input keypress, so it reflects the device of the most recent key.
        /// </summary>
        public bool fromScaner = false;

        private void _rawinput_KeyPressed(object sender, RawInputEventArg e)
        {
            // The scanner is matched by substring, so the stored name only needs to contain the
            // reporting device name. When no scanner name is set, the flag keeps its last value.
            if (!string.IsNullOrWhiteSpace(scanerName) && !string.IsNullOrWhiteSpace(e.KeyPressEvent.DeviceName))
                fromScaner = scanerName.Contains(e.KeyPressEvent.DeviceName);
        }

        private void CashierForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Scanner characters except carriage return are buffered in barcode and hidden from
            // the focused control.
            if (fromScaner)
            {
                if (e.KeyChar != '\r')
                    barcode += e.KeyChar.ToString();

                e.Handled = true;
            }
        }

        private void CashierForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (fromScaner)
            {
                // Return ends a scan. A label barcode that LabelParser can read is added with
                // quantity 1 along with the raw text; otherwise the raw text is used as the
                // barcode.
                if (e.KeyCode == Keys.Return)
                {
                    String labelBarcode;

                    if (LabelParser.TryParse(barcode, out labelBarcode))
                        AddBatchToBasket(labelBarcode, true, 1, barcode);
                    else
                        AddBatchToBasket(barcode, true);

                    // The buffer is cleared after each scan so the next code starts empty.
                    barcode = String.Empty;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reads the whole settings file, line breaks included, into scanerName. Any read error
        /// leaves the previous value and is swallowed.
        /// </summary>
        private void GetScanerName()
        {
            try
            {
                if (File.Exists(barcodeSettings))
                {
                    using (StreamReader sr = new StreamReader(barcodeSettings, false))
                    {
                        scanerName = sr.ReadToEnd();
                    }
                }
            }
            catch { }
        }

        private void barcodeDetectorbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarcodeDetecterDetailView barcodeDetecterDetailView = new BarcodeDetecterDetailView();
            if (barcodeDetecterDetailView.ShowDialog(this) == DialogResult.OK)
            {
                // Scanner readers are set up again only after the detection dialog is confirmed.
                InitBarcodeReaders();
            }
        }

        private void resetBarcodeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Сбросить настройки штрих сканера ?", "Настройки", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(barcodeSettings, false))
                    {
                        // The reset writes only a line break, which the whitespace check in
                        // _rawinput_KeyPressed treats as no scanner configured.
                        sw.WriteLine(string.Empty);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Source.ToString());
                }
                // requestToRestart makes FormClosing skip the exit confirmation during
                // Application.Restart.
                requestToRestart = true;
                XtraMessageBox.Show("Приложения будет перезапущено", "Настройки", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Restart();
            }
        }

        #endregion


        private void ChequeGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ChequeGridView_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void chequesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportChequesView f = new ReportChequesView(this);
            f.ShowDialog(this);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Turns the current cheque into an activated write-off document. The cheque is deleted
            // after its lines are copied, a comment is taken, export is optional, and stock is
            // reloaded because rests changed.
            if (XtraMessageBox.Show("На основе выбранного чека будет формировано\r\nдокумент списние и активировано.\r\n\r\nДля продолжения нажмите на кнопку \"Да\"",
                "Списание", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                CreateWriteOffDocument doc = new CreateWriteOffDocument();
                int chequeId = GetCurrentChequeID();

                // The document object is created before this check, but nothing is written for an
                // empty or missing cheque.
                if (chequeId == 0 || (ChequeGridControl.DataSource as IEnumerable<Basket>).Count() == 0)
                    return;

                string docId = doc.AddNewDocumentBatchs(chequeId);
                DeleteCheque(GetCurrentChequeID(), false);
                doc.ActivateDocument();

                CommentForm f = new CommentForm(docId);
                f.ShowDialog(this);

                doc.AddComment(f.Comments);

                if (XtraMessageBox.Show("Документ успешно создано.\r\n\r\nДля экспортировать документа нажмите на кнопку \"Да\"",
                    "Импорт/Экспорт", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    doc.Export();
                }

                LoadBatchs();

            }
        }
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The display's serial port is closed before the settings dialog so the dialog can use
            // it; the display is set up again only on OK.
            if (custDisplay != null)
                custDisplay.CloseSerialPort();
            CustomerDisplaySettings customerDisplaySettings = new CustomerDisplaySettings();
            if (customerDisplaySettings.ShowDialog(this) == DialogResult.OK)
            {
                CheckDisplay();
                InitSecondDisplay();
            }
        }

        private void barButtonItemHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            HelpForm h = new HelpForm();
            h.ShowDialog(this);
        }

        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var chequeId = GetCurrentChequeID();

            // Prints a pre-cheque of the current baskets on the pre-cheque printer; errors are
            // shown as warnings.
            if (chequeId == 0 || (ChequeGridControl.DataSource as IEnumerable<Basket>).Count() == 0)
                return;

            try
            {
                ReportHelper.ShowChegueReport(new ChegueSource(chequeId, DateTime.Now, Session.UserName, ChequeGridControl.DataSource as IEnumerable<Basket>), SettingManager.PreChequePrinterName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_NewWholeSaleCheque_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When wholesale prices are restricted, a user must identify and must have
            // CanNotUserShowWholeSalePrice false. A missing per-user setting defaults to true,
            // which blocks access.
            if (SettingManager.CanNotUserShowWholeSalePrice)
            {
                IdentificationForm identificationForm = new IdentificationForm();
                if (identificationForm.ShowDialog() != DialogResult.OK) return;
                if (identificationForm.User == null) return;
                if (SettingManager.GetUserBoolSetting(identificationForm.User.ID, "CanNotUserShowWholeSalePrice", true)) return;
            }
            AddNewCheque((byte)1);
        }

        private void numPad_Units_CheckedChanged(object sender, EventArgs e)
        {
            // Units and Pieces act as a pair of exclusive switches. Setting one makes the other's
            // handler run, which leaves the first unchanged, so the toggling stops there. Both
            // reset rowId to -1.
            numPad_Pieces.Checked = !numPad_Units.Checked;
            rowId = -1;
        }

        private void numPad_Pieces_CheckedChanged(object sender, EventArgs e)
        {
            numPad_Units.Checked = !numPad_Pieces.Checked;
            rowId = -1;
        }

        private void numPad_Clear_Click(object sender, EventArgs e)
        {
            // Clearing resets the row marker and both typed quantities before addDigit(0) is
            // called.
            rowId = -1;
            unitQuantity = 0;
            pieceQuantity = 0;
            addDigit(0);
        }
    }
}
