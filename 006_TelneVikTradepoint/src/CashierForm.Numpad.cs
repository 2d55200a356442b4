/*
 * Drives the cashier screen's numeric pad, the focus handling of the cheque grid, the
 * product-entry dialogs, in-place editing of cheque lines and one-click payment. Digit buttons
 * build pending unit and piece quantities in the shared fields unitQuantity and pieceQuantity
 * through addDigit. Enter writes those values into the focused basket, saves them through
 * EditBasketQuantity, then reruns the focus handler to refresh the pad. The focus handler resets
 * the pending values and the pad layout when a different basket gets focus, unless
 * ignoreFocusedRowChanges is set. ExpressPayment records one payment for the whole grid total,
 * marks the cheque paid, may print it through Print, then closes its tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout.Utils;

using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Data.Models;
using TelneVik.Report;
using DevExpress.XtraReports.UI;
using TelneVik.Framework.Utils;
using TelneVik.Tradepoint.Queries.ProductSearch;

using System.Linq.Expressions;
using Dapper;
using Batch = TelneVik.Data.Models.Batch;
using Cheque = TelneVik.Data.Cheque;
using ChequePayment = TelneVik.Data.ChequePayment;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    public partial class CashierForm : DevExpress.XtraBars.Ribbon.RibbonForm, IState
    {
        #region Numpad Events

        /// <summary>
        /// Removes the focused line from the cheque; does nothing when GetCurrentBasket gives null.
        /// </summary>
        private void numPad_Remove_Click(object sender, EventArgs e)
        {
            var basket = GetCurrentBasket();

            if (basket != null)
                DeleteBasketFromCheque(basket.ID);
        }

        /// <summary>
        /// Raises the focused line's displayed quantity by one in the checked mode, units or
        /// pieces, then saves the focused row through EditBasketQuantity. If neither toggle is
        /// checked, the quantity is left as is but EditBasketQuantity still runs.
        /// </summary>
        private void numPad_Plus_Click(object sender, EventArgs e)
        {
            var basket = GetCurrentBasket();
            if (basket == null)
                return;

            if (numPad_Units.Checked)
                basket.CurrentQuantityDisplay = basket.CurrentQuantityDisplay + 1;
            else if (numPad_Pieces.Checked)
                basket.CurrenyPieceQuantityDisplay = basket.CurrenyPieceQuantityDisplay + 1;

            EditBasketQuantity(ChequeGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Mirror of the plus handler. Nothing here clamps the value, so a display of 1 becomes 0
        /// before EditBasketQuantity sees it.
        /// </summary>
        private void numPad_Minus_Click(object sender, EventArgs e)
        {
            var basket = GetCurrentBasket();
            if (basket == null)
                return;

            if (numPad_Units.Checked)
                basket.CurrentQuantityDisplay = basket.CurrentQuantityDisplay - 1;
            else if (numPad_Pieces.Checked)
                basket.CurrenyPieceQuantityDisplay = basket.CurrenyPieceQuantityDisplay - 1;

            EditBasketQuantity(ChequeGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Appends a digit to the pending quantity of the checked mode by decimal shifting: pending
        /// 12 with digit 5 becomes 125. A null digit only refreshes the two captions. Pending
        /// values stay apart from the basket until Enter writes them.
        /// </summary>
        private void addDigit(int? digit)
        {
            if (digit.HasValue)
            {
                if (numPad_Units.Checked)
                    unitQuantity = unitQuantity * 10 + digit.Value;
                else if (numPad_Pieces.Checked)
                    pieceQuantity = pieceQuantity * 10 + digit.Value;
            }

            // Captions show the pending value followed by the remembered unit name, not the
            // basket's stored quantity.
            numPad_Units.Text = String.Format("{0} {1}", unitQuantity, unitName);
            numPad_Pieces.Text = String.Format("{0} {1}", pieceQuantity, pieceName);

        }

        /// <summary>
        /// Each digit button passes its own digit to addDigit.
        /// </summary>
        private void numPad_0_Click(object sender, EventArgs e)
        {
            addDigit(0);
        }

        private void numPad_1_Click(object sender, EventArgs e)
        {
            addDigit(1);
        }

        private void numPad_2_Click(object sender, EventArgs e)
        {
            addDigit(2);
        }

        private void numPad_3_Click(object sender, EventArgs e)
        {
            addDigit(3);
        }

        private void numPad_4_Click(object sender, EventArgs e)
        {
            addDigit(4);
        }

        private void numPad_5_Click(object sender, EventArgs e)
        {
            addDigit(5);
        }

        private void numPad_6_Click(object sender, EventArgs e)
        {
            addDigit(6);
        }

        private void numPad_7_Click(object sender, EventArgs e)
        {
            addDigit(7);
        }

        private void numPad_8_Click(object sender, EventArgs e)
        {
            addDigit(8);
        }

        private void numPad_9_Click(object sender, EventArgs e)
        {
            addDigit(9);
        }

        /// <summary>
        /// Commits the pending unit and piece quantities to the focused line.
        /// </summary>
        private void numPad_Enter_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(numPad_buffer))
            {
                numPad_buffer = "";
            }

            // Clearing rowId keeps the basket ID check in the focus handler from cutting short the
            // refresh called below.
            rowId = -1;

            var basket = GetCurrentBasket();
            if (basket == null)
                return;

            // Both pending values are written, so a mode in which no digit was typed writes 0.
            basket.CurrentQuantityDisplay = unitQuantity;
            basket.CurrenyPieceQuantityDisplay = pieceQuantity;

            // The guard keeps ChequeGridView_FocusedRowChanged from reacting while the line is
            // saved; it is cleared right after.
            ignoreFocusedRowChanges = true;
            EditBasketQuantity(ChequeGridView.FocusedRowHandle);
            ignoreFocusedRowChanges = false;

            // Called by hand so the captions show the saved quantities and the pending quantities
            // go back to 0.
            ChequeGridView_FocusedRowChanged(null, null);


        }

        #endregion

        #region UI Events

        /// <summary>
        /// Syncs the pad to the newly focused line: unit names, captions, the layout of the toggles
        /// and the product picture.
        /// </summary>
        private void ChequeGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (ignoreFocusedRowChanges)
                return;

            var basket = GetCurrentBasket();
            if (basket == null)
                return;

            // Returns early when the focused basket's ID equals rowId. In this file rowId is only
            // ever set to -1.
            if (basket.ID == rowId)
                return;

            rowId = -1;

            numPad_Units.Text = basket.Unit;
            unitName = basket.Unit;
            pieceName = basket.PieceUnitName;
            // Pending quantities restart at 0, so digits typed for the previous line do not carry
            // over.
            unitQuantity = 0;
            pieceQuantity = 0;

            numPad_Units.Text = String.Format("{0} {1}", basket.CurrentQuantityDisplay, unitName);
            numPad_Pieces.Text = String.Format("{0} {1}", basket.CurrenyPieceQuantityDisplay, pieceName);
            // The piece toggle is shown only when PieceValue exceeds 1. The units button then
            // takes piece width plus 1, otherwise twice that width plus 1; with a piece width of
            // 100 it becomes 101 or 201.
            if (basket.PieceValue > 1)
            {
                numPad_Pieces.Visible = true;
                numPad_Units.Width = numPad_Pieces.Width + 1;
            }
            else
            {
                numPad_Pieces.Visible = false;
                numPad_Units.Width = numPad_Pieces.Width * 2 + 1;

                // With the piece toggle hidden, units mode is forced so addDigit and plus/minus
                // act on a visible button.
                if (!numPad_Units.Checked)
                {
                    numPad_Units.Checked = true;
                }
            }

            // The product picture is looked up by product code, and the logo is shown when the
            // lookup gives null.
            if (SettingManager.CashierShowNumpad)
            {
                picture_Image.Image = ImageManager.GetById(basket.ProductCode.ToString() ?? "");

                if (picture_Image.Image == null)
                {
                    picture_Image.Image = this.telnevikLogo;
                }
            }

        }

        /// <summary>
        /// Loads the scale barcode prefixes. The piece prefix falls back to the weight prefix when
        /// it is blank.
        /// </summary>
        private void LoadRememberSettings()
        {
            scaleBarcodePrefix = SettingManager.ScaleBarcodePrefix;
            scalePieceBarcodePrefix = SettingManager.ScalePieceBarcodePrefix;
            if (String.IsNullOrWhiteSpace(scalePieceBarcodePrefix))
                scalePieceBarcodePrefix = scaleBarcodePrefix;

        }

        /// <summary>
        /// Opens the barcode dialog. A non-empty barcode takes precedence; a product ID is used
        /// only when it is positive.
        /// </summary>
        private void barButtonItemBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarcodeForm bf = new BarcodeForm();

            if (bf.ShowDialog(this) != DialogResult.OK)
                return;

            if (!String.IsNullOrEmpty(bf.Barcode))
            {
                AddBatchToBasket(bf.Barcode);
            }
            else if (bf.ProductId > 0)
            {
                AddProductWithCodeToBasket(bf.ProductId, true);
            }

        }

        /// <summary>
        /// Same as the barcode handler, but the dialog opens with the product radio preselected.
        /// </summary>
        private void barButtonItemProductId_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarcodeForm bf = new BarcodeForm();

            bf.SelectProductRadio();
            if (bf.ShowDialog(this) != DialogResult.OK)
                return;

            if (!String.IsNullOrEmpty(bf.Barcode))
            {
                AddBatchToBasket(bf.Barcode);
            }
            else if (bf.ProductId > 0)
            {
                AddProductWithCodeToBasket(bf.ProductId, true);
            }

        }

        /// <summary>
        /// Asks for a price, lists the active batches at that price and adds the chosen one. Only a
        /// Yes result with a batch ID of 0 or more adds anything.
        /// </summary>
        private void barButtonItemPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarcodeForm bf = new BarcodeForm();

            bf.SelectPriceRadio();
            if (bf.ShowDialog(this) != DialogResult.OK)
                return;

            ActiveBatchsSelectorForm.Filter filter = new ActiveBatchsSelectorForm.Filter() { Price = bf.Price };
            using (ActiveBatchsSelectorForm activeBatchsSelectorForm = new ActiveBatchsSelectorForm(filter))
            {
                if (activeBatchsSelectorForm.ShowDialog(this) != DialogResult.Yes)
                    return;

                var batchid = activeBatchsSelectorForm.SelectedBatchDocumentBatchID;

                if (batchid >= 0)
                    AddBatchToBasket(batchid, true);

            }
        }

        /// <summary>
        /// Turns the express panel's settings mode on or off to match the switch.
        /// </summary>
        private void switch_ExpressPanelSettingsMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (switch_ExpressPanelSettingsMode.Checked)
            {
                expressPanel1.OnSettingsMode();
            }
            else
            {
                expressPanel1.OffSettingsMode();
            }
        }



        /// <summary>
        /// Shows the stock dialog over the lower half of the form, as wide as tabPane1. Each batch
        /// picked in it is added through AddBatchToBasket.
        /// </summary>
        private void barButtonItemRest_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestControl rc = new RestControl(new Point(0, this.Height / 2), new Size(tabPane1.Width, this.Height / 2));
            rc.BatchSelectedEvent += new BatchSelectedEventHandler((id) => { AddBatchToBasket(id, true); });
            rc.ShowDialog(this);
        }

        #endregion

        #region FormEvents

        /// <summary>
        /// Loads the report parameters once, when the form loads.
        /// </summary>
        private void CashierForm_Load(object sender, EventArgs e)
        {
            ReportHelper.LoadParams();
        }

        /// <summary>
        /// Updates the clock caption with the 24-hour time on each timer tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            text_Clock.Caption = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Edits a line in a detail dialog, then replaces it by deleting it and adding it again
        /// with the edited values. If the new line is not added, the original is put back.
        /// </summary>
        private void ChequeGridControl_DoubleClick(object sender, EventArgs e)
        {
            if (SettingManager.CanNotUserShowDetailFormOnAddToCheque) return;

            var basket = GetCurrentBasket();
            if (basket == null)
                return;

            try
            {
                // The product's highest buy price acts as a floor for the edited sell price.
                var maxBuyPrice = GetProductMaxBuyPrice(basket.ProductID, basket.DocumentBatchID);
                // The original quantity, price and label are kept so the line can be restored if
                // re-adding fails.
                var originalQuantity = basket.CurrentQuantity;
                var originalPrice = basket.SellPrice;
                var originalLabel = basket.Label;
                var chegueBasketDetailForm = new ChegueBasketDetailView(basket, maxBuyPrice);
                if (chegueBasketDetailForm.ShowDialog(this) != DialogResult.OK)
                    return;

                decimal? sellPrice = null;
                var editedQuantity = chegueBasketDetailForm.Basket.CurrentQuantity;

                sellPrice = 0;
                // Raises a price below the floor to the floor: an edited 80 with a floor of 95
                // becomes 95. A null edited price takes the else branch and stays null.
                if (chegueBasketDetailForm.Basket.SellPrice < maxBuyPrice && chegueBasketDetailForm.Basket.SellPrice != null)
                {
                    sellPrice = maxBuyPrice;
                }
                else
                {
                    sellPrice = chegueBasketDetailForm.Basket.SellPrice;
                }

                // A positive PieceValue divides the price: 120 with a PieceValue of 12 gives 10.
                if (basket.PieceValue > 0)
                {
                    sellPrice = sellPrice / basket.PieceValue;
                }


                // With no cheque ID (0) the method returns before deleting, so the line stays
                // untouched.
                var chequeID = GetCurrentChequeID();
                if (chequeID == 0)
                    return;

                // The deletion comes before the re-add. From here on, the finally block guarantees
                // a restore attempt.
                DeleteBasketFromCheque(basket.ID);

                bool added = false;
                try
                {
                    // The expired-product check follows the inverse of the
                    // CanCashierSellExpiredProducts setting.
                    if (ChequeBasketManager.AddBasket(chequeID, basket.DocumentBatchID, out Batch batch,
                                                        Program.GetDboDataContext(),
                                                        !SettingManager.CanCashierSellExpiredProducts,
                                                        editedQuantity,
                                                        sellPrice, chegueBasketDetailForm.Basket.Label))
                    {
                        added = true;
                        UpdateChequeBasket();
                        UpdateBatchInGrid(batch);
                        Framework.Helpers.Beep.OnProductInsert();
                    }
                }
                finally
                {
                    // The restore passes false where the edit passed the expired-sale flag,
                    // together with the saved original values.
                    if (!added)
                    {
                        // The edited line was not taken, so the original line is put back.
                        if (ChequeBasketManager.AddBasket(chequeID, basket.DocumentBatchID, out Batch restoredBatch,
                                                            Program.GetDboDataContext(),
                                                            false,
                                                            originalQuantity,
                                                            originalPrice, originalLabel))
                        {
                            UpdateChequeBasket();
                            UpdateBatchInGrid(restoredBatch);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the user sees no message.
                Logger.LogException(ex);
            }
        }



        #endregion


        /// <summary>
        /// Pays the current cheque in full in cash.
        /// </summary>
        private void button_Cash_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpressPayment(PaymentType.CASH);
        }

        /// <summary>
        /// Pays the current cheque in full by card terminal type.
        /// </summary>
        private void button_ATM_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpressPayment(PaymentType.ATM);
        }

        /// <summary>
        /// One-click payment: records a single payment of the given type for the whole cheque and
        /// finalises it.
        /// </summary>
        private void ExpressPayment(PaymentType type)
        {
            //получить текущий чек
            var chequeID = GetCurrentChequeID();

            //если чек пустой или не выбран вообще - нет смысла оплачивать
            if (chequeID == 0 || (ChequeGridControl.DataSource as IEnumerable<Basket>).Count() == 0)
                return;
            try
            {
                List<Basket> basket;
                decimal sum;
                using (var dbContext = Program.GetDboDataContext())
                {
                    // Loads the cheque row to be updated and saved in this same context.
                    var cheque = dbContext.Cheques.SingleOrDefault(c => c.ID == chequeID);

                    if (cheque.IsPaid)
                    {
                        MessageBox.Show("Чек уже оплачено");
                        return;
                    }

                    // A cheque with any negative-quantity line is passed to the full payment
                    // dialog instead.
                    if (dbContext.ChequeBaskets.Where(i => i.ChequeID == chequeID && i.Quantity < 0).Any())
                    {
                        btnChequePay.PerformClick();
                        return;
                    }

                    // When identification is required, the identified user is recorded as the
                    // modifier. A cancelled identification returns before anything is saved.
                    if (SettingManager.CashierIdentificationOnSale)
                    {
                        IdentificationForm identForm = new IdentificationForm();

                        if (identForm.ShowDialog() == DialogResult.OK)
                        {
                            cheque.SessionID = Session.SessionID;
                            cheque.ModifiedUserID = identForm.User.ID;
                        }
                        else
                        {
                            WarningForm.Show("Пользователь не найден", "Идентификация");
                            return;
                        }

                    }
                    else
                    {
                        cheque.SessionID = Session.SessionID;
                        cheque.ModifiedUserID = Session.UserID;
                    }

                    // The total comes from the grid's Summ values, not from the database lines.
                    basket = (ChequeGridControl.DataSource as IEnumerable<Basket>).ToList<Basket>();

                    sum = 0;
                    foreach (var b in basket)
                    {
                        sum += b.Summ;
                    }

                    // One payment row covers the whole sum; grid rows of 30 and 45.50 give a
                    // single payment of 75.50.
                    dbContext.ChequePayments.InsertOnSubmit(new ChequePayment()
                    {
                        Date = DateTime.Now,
                        ChequeID = chequeID,
                        TypeID = (int)type,
                        Price = sum,
                    });


                    cheque.IsPaid = true;
                    cheque.ModifiedDate = DateTime.Now;



                    // One SubmitChanges saves the payment, the paid flag, the session and the
                    // modifier together; printing, closing the tab and sending happen only after
                    // it.
                    dbContext.SubmitChanges();

                    // Prints only when the current cashier's record has IsChequePrint set.
                    if (dbContext.Cashiers.FirstOrDefault(a => a.ID == Session.CashierID).IsChequePrint)
                    {
                        Print(cheque, basket);
                    }

                    // Closes the paid cheque's tab.
                    ChequeTabControl.TabPages.Remove(ChequeTabControl.SelectedTabPage);

                    // The sale is sent without awaiting the result.
                    E_POS.Session.SendSaleAsync(cheque.ID);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Builds the receipt data source and sends it to the cheque printer from settings. Any
        /// error is shown in a message box.
        /// </summary>
        private void Print(Cheque cheque, List<Basket> items)
        {
            if (cheque == null)
                return;
            try
            {
                // The cashier name is taken from User1 when it is set, otherwise from the session
                // user.
                var cheqeSDourse = new ChegueSource(cheque.ID, cheque.CreatedDate, (cheque.User1 != null ? cheque.User1.Name : Session.UserName), items);
                using (var dbContext = Program.GetDboDataContext())
                {
                    // Payments are summed per type, so cash payments of 50 and 20 appear as Cash
                    // 70. Types other than credit, cash, ATM and other are left out.
                    var list = dbContext.ChequePayments.Where(p => p.ChequeID == cheque.ID).GroupBy(p => p.TypeID).Select(pg => new { Type = pg.Key, Amount = pg.Sum(s => s.Price) }).ToList();

                    if (list.Any(f => f.Type == (int)PaymentType.CREDIT))
                    {
                        cheqeSDourse.Debt = list.First(f => f.Type == (int)PaymentType.CREDIT).Amount;
                    }
                    if (list.Any(f => f.Type == (int)PaymentType.CASH))
                    {
                        cheqeSDourse.Cash = list.First(f => f.Type == (int)PaymentType.CASH).Amount;
                    }
                    if (list.Any(f => f.Type == (int)PaymentType.ATM))
                    {
                        cheqeSDourse.ATM = list.First(f => f.Type == (int)PaymentType.ATM).Amount;
                    }
                    if (list.Any(f => f.Type == (int)PaymentType.OTHER))
                    {
                        cheqeSDourse.AnotherPayment = list.First(f => f.Type == (int)PaymentType.OTHER).Amount;
                    }
                }

                // The empty third argument is passed as given.
                ReportHelper.ShowChegueReport(cheqeSDourse, SettingManager.ChequePrinterName, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    }
}
