/*
 * Handles price, quantity and barcode input for one document batch line, and saves copies of that
 * line as new batches. Every price and quantity editor's change event funnels into
 * CalsValueChange, which uses the sender to decide which related values to recompute. The
 * isCalcValueChange and isUserChange flags stop that method from reacting to its own writes and to
 * programmatic resets. Picking a product clears the form, and leaving the product box generates a
 * barcode and loads that product's data. CheckAllParams must pass before button_Clone_Click
 * inserts a DocumentBatch, storing prices and quantity per piece by way of the pieces-per-unit
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TelneVik.Models;
using TelneVik.Data;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Managers;

namespace TelneVik.Document
{
    public partial class SingleDocumentBatchAddForm
    {
        #region handlers

        /// <summary>
        /// The product lookup has two editor buttons: Plus creates a new product, and Ellipsis
        /// edits the one currently selected. Any other button kind is ignored.
        /// </summary>
        private void lupProduct_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {          
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                AddNewProduct();
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                EditProduct();
        }

        /// <summary>
        /// Only the Plus button is handled here. It opens creation of a new factory, and other
        /// buttons do nothing.
        /// </summary>
        private void lupFactory_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                AddNewFactory();
        }

        /// <summary>
        /// Only the Plus button is handled here. It opens creation of a new country, and other
        /// buttons do nothing.
        /// </summary>
        private void lupCountry_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if(e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                AddNewCountry();
        }

        #endregion

        #region logic

        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure. Each failure shows a
        /// warning, moves focus to the offending editor so the user can correct it, and returns
        /// false. Both the Clone path and saving rely on a true result before they divide by the
        /// pieces-per-unit value or cast lookup values.
        /// </summary>
        bool CheckAllParams()
        {
            // This runs first so that the later (int)lupProduct.EditValue cast cannot meet a null.
            if (lupProduct.EditValue == null)
            {
                MessageBox.Show("Выберайте наименование товара.", "Товар", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lupProduct.Focus();
                return false;
            }

            // A pieces-per-unit value of zero or less is rejected. Price and quantity conversions
            // divide by this value, so anything else would fail or flip signs.
            if (calcEdit_PiceValue.Value <= 0)
            {
                MessageBox.Show("Введите правильно количество.", "Деления товара", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                calcEdit_PiceValue.Focus();
                return false;
            }

            // The line needs whole units or loose pieces, and one of the two is enough. For
            // example, 0 units with 5 pieces passes, while 0 and 0 fails.
            if (calcQuantity.Value <= 0 && calcEdit_PieceQuantitiy.Value <= 0)
            {
                MessageBox.Show("Введите правильно количество товаров.", "Товар", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                calcQuantity.Focus();
                return false;
            }

            if (lupUnit.EditValue == null)
            {
                MessageBox.Show("Выберайте ед. изм. товара.", "Товар", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lupUnit.Focus();
                return false;
            }

            // The factory, buy and wholesale price checks apply only when the matching setting
            // shows that field. A hidden field is never validated.
            if (calc_FactoryPrice.Value <= 0 && Framework.Configuration.SettingManager.DocBatchFactoryPriceVisible)
            {
                MessageBox.Show("Введите правильно базуваю цену.", "Товар", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                calc_FactoryPrice.Focus();
                return false;
            }

            if (calcBasePrice.Value <= 0 && Framework.Configuration.SettingManager.DocBatchBuyPriceVisible)
            {
                MessageBox.Show("Введите правильно покупную цену.", "Товар", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                calcBasePrice.Focus();
                return false;
            }

            // Wholesale price uses < rather than <=, so a zero wholesale price is accepted. Clone
            // then stores that as null.
            if (calc_WholeSalePrice.Value < 0 && Framework.Configuration.SettingManager.DocBatchWholeSalePriceVisible)
            {
                MessageBox.Show("Введите правильно оптовую цену.", "Товар", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                calc_WholeSalePrice.Focus();
                return false;
            }

            // When sell prices are fixed, the sell price must be strictly positive. Otherwise zero
            // is allowed, and only negative values are rejected.
            if (Framework.Configuration.SettingManager.FixedSellPrice)
            {
                if (calcSellPrice.Value <= 0)
                {
                    MessageBox.Show("Введите правильно продажную цену.", "Товар", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    calcSellPrice.Focus();
                    return false;
                }
            }
            else
            {
                if (calcSellPrice.Value < 0)
                {
                    MessageBox.Show("Введите правильно продажную цену.", "Товар", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    calcSellPrice.Focus();
                    return false;
                }
            }

            string barCode = txtBarCode.Text;
            int productID = (int)lupProduct.EditValue;

            // A blank barcode skips the duplicate check. A barcode that BarcodeManager reports as
            // used for this product ID lists the products using it and asks the user. Only an
            // explicit Yes continues; No and Cancel both fail validation.
            if (!string.IsNullOrWhiteSpace(barCode) && BarcodeManager.IsBarcodeExists(barCode, productID))
            {
                string usedBy = BarcodeManager.GetProductsUsedBarcode(barCode, productID);
                var dlg = MessageBox.Show("Указанный штрих-код уже используется другим товаром:" + Environment.NewLine + Environment.NewLine + usedBy + Environment.NewLine + Environment.NewLine + "Все равно продолжать?", 
                    "Штрих-код", 
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlg != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The ValueChanged handlers below all pass their own editor to CalsValueChange. That
        /// method compares the editor by reference to choose the recalculation branch, so each
        /// handler must be wired to the editor it names.
        /// </summary>
        private void calcBaseCurrencyPrice_ValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        private void calcBasePrice_ValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        private void calcExtraCharge_ValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        private void calcSellPrice_ValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        /// <summary>
        /// Cancels any change while the sell price editor is read-only and already holds a positive
        /// value. A read-only editor that is still at zero can still receive its first value.
        /// </summary>
        private void calcSellPrice_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (calcSellPrice.Properties.ReadOnly && calcSellPrice.Value > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Marks the sell price red when it exceeds the selected product's MaxPrice, and shows that
        /// maximum in the tooltip. Otherwise it restores the normal look by copying the piece sale
        /// price editor's back color. Nothing happens when no product row is selected.
        /// </summary>
        private void calcSellPrice_EditValueChanged(object sender, EventArgs e)
        {
            var currentProduct = (ProductModel)lupProduct.GetSelectedDataRow();
            if (currentProduct != null)
            {
                // When raised off the UI thread, the same colour and tooltip decisions are made
                // here, but the control updates are marshalled through Invoke. The else branch
                // applies them directly.
                if (this.InvokeRequired)
                {
                    if (currentProduct.MaxPrice.HasValue)
                    {
                        if (calcSellPrice.Value > currentProduct.MaxPrice.Value)
                        {
                            calcSellPrice.Invoke(new MethodInvoker(() =>
                            {
                                calcSellPrice.BackColor = System.Drawing.Color.Red;
                                calcSellPrice.ToolTip = "Максимальная цена " + currentProduct.MaxPrice.Value.ToString("### ### ### ###.###");
                            }));
                        }
                        else
                        {
                            calcSellPrice.Invoke(new MethodInvoker(() =>
                            {
                                calcSellPrice.BackColor = calcEdit_PieceSalePrice.BackColor;
                                calcSellPrice.ToolTip = string.Empty;
                            }));
                        }
                    }
                    else
                    {
                        calcSellPrice.Invoke(new MethodInvoker(() =>
                        {
                            calcSellPrice.BackColor = calcEdit_PieceSalePrice.BackColor;
                            calcSellPrice.ToolTip = string.Empty;
                        }));
                    }
                }
                else
                {
                    if (currentProduct.MaxPrice.HasValue)
                    {
                        if (calcSellPrice.Value > currentProduct.MaxPrice.Value)
                        {
                            calcSellPrice.BackColor = System.Drawing.Color.Red;
                            calcSellPrice.ToolTip = "Максимальная цена " + currentProduct.MaxPrice.Value.ToString("### ### ### ###.###");
                        }
                        else
                        {
                            calcSellPrice.BackColor = calcEdit_PieceSalePrice.BackColor;
                            calcSellPrice.ToolTip = string.Empty;
                        }
                    }
                    else
                    {
                        calcSellPrice.BackColor = calcEdit_PieceSalePrice.BackColor;
                        calcSellPrice.ToolTip = string.Empty;
                    }
                }
            }
        }

        private void calcEdit_PieceSalePrice_EditValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        /// <summary>
        /// Mirrors the sell price guard for the wholesale editor. A read-only editor that holds a
        /// positive value rejects changes.
        /// </summary>
        private void calc_WholeSalePrice_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (calc_WholeSalePrice.Properties.ReadOnly && calc_WholeSalePrice.Value > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the same MaxPrice check as the sell price, but to the wholesale price. It reuses
        /// the piece sale price editor's back color as the neutral colour, and marshals through
        /// Invoke when off the UI thread.
        /// </summary>
        void calc_WholeSalePrice_EditValueChanged(object sender, EventArgs e)
        {
            var currentProduct = (ProductModel)lupProduct.GetSelectedDataRow();
            if (currentProduct != null)
            {
                if (this.InvokeRequired)
                {
                    if (currentProduct.MaxPrice.HasValue)
                    {
                        if (calc_WholeSalePrice.Value > currentProduct.MaxPrice.Value)
                        {
                            calc_WholeSalePrice.Invoke(new MethodInvoker(() =>
                            {
                                calc_WholeSalePrice.BackColor = System.Drawing.Color.Red;
                                calc_WholeSalePrice.ToolTip = "Максимальная цена " + currentProduct.MaxPrice.Value.ToString("### ### ### ###.###");
                            }));
                        }
                        else
                        {
                            calc_WholeSalePrice.Invoke(new MethodInvoker(() =>
                            {
                                calc_WholeSalePrice.BackColor = calcEdit_PieceSalePrice.BackColor;
                                calc_WholeSalePrice.ToolTip = string.Empty;
                            }));
                        }
                    }
                    else
                    {
                        calc_WholeSalePrice.Invoke(new MethodInvoker(() =>
                        {
                            calc_WholeSalePrice.BackColor = calcEdit_PieceSalePrice.BackColor;
                            calc_WholeSalePrice.ToolTip = string.Empty;
                        }));
                    }
                }
                else
                {
                    if (currentProduct.MaxPrice.HasValue)
                    {
                        if (calc_WholeSalePrice.Value > currentProduct.MaxPrice.Value)
                        {
                            calc_WholeSalePrice.BackColor = System.Drawing.Color.Red;
                            calc_WholeSalePrice.ToolTip = "Максимальная цена " + currentProduct.MaxPrice.Value.ToString("### ### ### ###.###");
                        }
                        else
                        {
                            calc_WholeSalePrice.BackColor = calcEdit_PieceSalePrice.BackColor;
                            calc_WholeSalePrice.ToolTip = string.Empty;
                        }
                    }
                    else
                    {
                        calc_WholeSalePrice.BackColor = calcEdit_PieceSalePrice.BackColor;
                        calc_WholeSalePrice.ToolTip = string.Empty;
                    }
                }
            }

        }

        private void calc_WholeSalePrice_ValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        private void calc_WholeSaleMarkup_ValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        private void calcQuantity_EditValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        private void calcEdit_PieceQuantitiy_EditValueChanged(object sender, EventArgs e)
        {
            CalsValueChange((CalcEdit)sender);
        }

        /// <summary>
        /// Recomputes the prices linked to the editor that changed, rounding to 8 decimals. Writes
        /// made here fire the other editors' change events, which re-enter this method.
        /// isCalcValueChange makes those nested calls return at once, so each user edit runs
        /// exactly one branch. isUserChange is cleared while a product is being selected, so
        /// resetting fields causes no recalculation. An editor matching no branch, such as the
        /// quantity editors, changes nothing.
        /// </summary>
        protected void CalsValueChange(CalcEdit e)
        {
            // The guard must come before the flag is set. Otherwise the first nested event would
            // run a second branch on half-updated values.
            if (isCalcValueChange || !isUserChange) return;

            isCalcValueChange = true;

            try
            {
                // Piece price to unit price: for example, 12.5 per piece times 10 pieces per unit
                // gives a sell price of 125. The markup is then derived from the new sell price.
                if (e == calcEdit_PieceSalePrice)
                {
                    calcSellPrice.EditValue = Math.Round(calcEdit_PieceSalePrice.Value * calcEdit_PiceValue.Value, 8);
                    calcExtraCharge.Value = GetExtraCharge();
                }

                // Markup is derived from the new sell price, and the per-piece price is then the
                // sell price divided by pieces per unit. For example, 125 / 10 = 12.5.
                if (e == calcSellPrice)
                {
                    calcExtraCharge.Value = GetExtraCharge();
                    calcEdit_PieceSalePrice.EditValue = Math.Round(calcSellPrice.Value / calcEdit_PiceValue.Value, 8);
                }

                // Sell price equals base plus the markup percent of base. For example, base 100
                // with 25 gives 100 * 25 / 100 + 100 = 125, and 12.5 per piece at 10 pieces per
                // unit.
                if (e == calcExtraCharge)
                {
                    calcSellPrice.Value = Math.Round(calcBasePrice.Value * calcExtraCharge.Value / 100 + calcBasePrice.Value, 8);
                    calcEdit_PieceSalePrice.EditValue = Math.Round(calcSellPrice.Value / calcEdit_PiceValue.Value, 8);
                }

                if (e == calcBasePrice)
                {
                    // With fixed sell prices, a new base price carries the current markup forward.
                    // Without them, a zero markup zeroes both sell prices instead of copying the
                    // base price. Either way, the markup and the wholesale markup are then
                    // recomputed from the resulting prices.
                    if (Framework.Configuration.SettingManager.FixedSellPrice)
                    {
                        calcSellPrice.Value = Math.Round(calcBasePrice.Value * calcExtraCharge.Value / 100 + calcBasePrice.Value, 8);
                        calcEdit_PieceSalePrice.EditValue = Math.Round(calcSellPrice.Value / calcEdit_PiceValue.Value, 8);
                    }
                    else
                    {
                        if (calcExtraCharge.Value == 0)
                        {
                            calcSellPrice.Value = 0;
                            calcEdit_PieceSalePrice.EditValue = 0;
                        }
                        else
                        {
                            calcSellPrice.Value = Math.Round(calcBasePrice.Value * calcExtraCharge.Value / 100 + calcBasePrice.Value, 8);
                            calcEdit_PieceSalePrice.EditValue = Math.Round(calcSellPrice.Value / calcEdit_PiceValue.Value, 8);
                        }
                    }

                    calcExtraCharge.Value = GetExtraCharge();
                    calc_WholeSaleMarkup.Value = GetWholeSaleMarkup();
                }

                if (e == calc_WholeSalePrice)
                {
                    calc_WholeSaleMarkup.Value = GetWholeSaleMarkup();
                }

                // Wholesale price is derived the same way as the sell price. For example, base 100
                // at a markup of 10 gives 110.
                if (e == calc_WholeSaleMarkup)
                {
                    calc_WholeSalePrice.Value = Math.Round(calcBasePrice.Value * calc_WholeSaleMarkup.Value / 100 + calcBasePrice.Value, 8);
                }

                // The base price is the currency price times the form's currencyRate, for example
                // 10 at a rate of 12.5 gives 125. The guard is still set, so the calcBasePrice
                // branch above does not run. Instead, extraChargeChanged recomputes the sell
                // prices from the current markup.
                if (e == calcBaseCurrencyPrice)
                {
                    calcBasePrice.Value = Math.Round(calcBaseCurrencyPrice.Value * currencyRate, 8);
                    extraChargeChanged();
                }
            }
            catch (DivideByZeroException)
            {
                // Pieces per unit is 0; CheckAllParams reports it on save.
            }
            finally
            {
                // The flag is always cleared here, so a thrown exception cannot leave
                // recalculation switched off for later edits.
                isCalcValueChange = false;
            }
        }

        /// <summary>
        /// Recomputes the sell price and the per-piece price from the current base price and
        /// markup. It follows the same FixedSellPrice rule as the base price branch of
        /// CalsValueChange. It is only called from inside CalsValueChange, so the divide-by-zero
        /// case is caught there.
        /// </summary>
        private void extraChargeChanged()
        {
            if (Framework.Configuration.SettingManager.FixedSellPrice)
            {
                calcSellPrice.Value = Math.Round(calcBasePrice.Value * calcExtraCharge.Value / 100 + calcBasePrice.Value, 8);
                calcEdit_PieceSalePrice.EditValue = Math.Round(calcSellPrice.Value / calcEdit_PiceValue.Value, 8);
            }
            else
            {
                if (calcExtraCharge.Value == 0)
                {
                    calcSellPrice.Value = 0;
                    calcEdit_PieceSalePrice.EditValue = 0;
                }
                else
                {
                    calcSellPrice.Value = Math.Round(calcBasePrice.Value * calcExtraCharge.Value / 100 + calcBasePrice.Value, 8);
                    calcEdit_PieceSalePrice.EditValue = Math.Round(calcSellPrice.Value / calcEdit_PiceValue.Value, 8);
                }
            }
        }

        /// <summary>
        /// Markup percent of the sell price over the base price, rounded to 2 places. For example,
        /// sell 130 over base 100 gives (130 - 100) * 100 / 100 = 30.00. A base of zero or less
        /// returns 0 rather than dividing.
        /// </summary>
        decimal GetExtraCharge()
        {
            if (calcBasePrice.Value > 0)
            {
                return Math.Round((((calcSellPrice.Value - calcBasePrice.Value) * 100 / calcBasePrice.Value)), 2);
            }

            return 0;
        }

        /// <summary>
        /// Same formula as GetExtraCharge, applied to the wholesale price. For example, wholesale
        /// 115 over base 100 gives 15.00.
        /// </summary>
        decimal GetWholeSaleMarkup()
        {
            if (calcBasePrice.Value > 0)
            {
                return Math.Round(((calc_WholeSalePrice.Value - calcBasePrice.Value) * 100 / calcBasePrice.Value), 2);
            }

            return 0;
        }

        /// <summary>
        /// Never overwrites a barcode already in the box. With no product selected, or a non-int
        /// EditValue, the ID passed to the generator is 0.
        /// </summary>
        void GenerateBarCode()
        {
            if (!string.IsNullOrEmpty(txtBarCode.Text))
                return;

            var productID = (lupProduct.EditValue as int?) ?? 0;

            txtBarCode.Text = BarcodeManager.Generate(productID);
        }

        private void lupCountry_EditValueChanged(object sender, EventArgs e)
        {
            GenerateBarCode();
        }

        private void lupFactory_EditValueChanged(object sender, EventArgs e)
        {
            GenerateBarCode();
        }

        /// <summary>
        /// Resets every dependent field for the newly chosen product. isUserChange is cleared for
        /// the duration, so the many value writes do not trigger CalsValueChange recalculations. It
        /// is then set again at the end.
        /// </summary>
        void lupProduct_EditValueChanged(object sender, EventArgs e)
        {
            isUserChange = false;

            lupUnit.EditValue = null;
            // Pieces per unit is reset to 1, not 0, so per-piece divisions stay valid after a
            // product change.
            calcEdit_PiceValue.EditValue = 1;
            lookUpEdit_PieceProductUnit.EditValue = null;
            calcEdit_PieceQuantitiy.Value = 0;
            calcEdit_PieceSalePrice.Value = 0;
            
            lupFactory.EditValue = null;
            lupCountry.EditValue = null;

            // The barcode box is cleared only when the form's barCode field is empty. Otherwise,
            // whatever barcode the box holds is kept.
            if (string.IsNullOrEmpty(barCode))
                txtBarCode.Text = "";

            calcQuantity.Value = 0;
            calcExtraCharge.Value = 0;

            dateExpiry.EditValue = null;

            calc_FactoryPrice.EditValue = null;
            calcBaseCurrencyPrice.Value = 0;
            calcBasePrice.Value = 0;
            calcSellPrice.Value = 0;
            calc_WholeSalePrice.Value = 0;

            calc_Weight.Value = 0;
            calc_Volume.Value = 0;

            txtCertNumber.Text = "";
            txtCertSerial.Text = "";
            dateCertDate.EditValue = null;

            isUserChange = true;
        }

        /// <summary>
        /// Runs when focus leaves the product box. A sell price already above zero means the line
        /// has data, so nothing is loaded over it. Batch data for the product is loaded only when
        /// IsAdd is true, while remains are loaded for any positive product ID.
        /// </summary>
        private void lupProduct_Leave(object sender, EventArgs e)
        {
            GenerateBarCode();

            if (calcSellPrice.Value > 0)
                return;

            int? productID = (int?)lupProduct.EditValue;
            if (!productID.HasValue || productID <= 0)
                return;

            if (IsAdd)
                PopulateDocumentBatchForSelectedProduct(productID.Value);

            PopulateRemains(productID.Value);
        }

        private void calcSellPrice_Leave(object sender, EventArgs e)
        {
            calcEdit_PieceSalePrice_EditValueChanged(null, null);
        }

        #endregion

        #region Clone

        /// <summary>
        /// Saves the current inputs as a new, separate DocumentBatch and leaves the form open on
        /// the same values. It does nothing on a read-only form, if the user answers No, or if
        /// CheckAllParams fails. CheckAllParams guarantees a positive pieces-per-unit value for the
        /// divisions below.
        /// </summary>
        private void button_Clone_Click(object sender, EventArgs e)
        {
            if (isReadOnly)
                return;

            if (MessageBox.Show("Хотите добавить нового товара, при этом не трогая текущую?", button_Clone.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            if (!CheckAllParams())
                return;

            try
            {
                using (TelneVik.Data.dboDataContext db = Program.GetDboDataContext())
                {
                    // Values are stored per piece. For example, a base price of 120 per unit of 12
                    // pieces gives 10. Quantity is units times pieces plus loose pieces, so 3
                    // units of 12 plus 5 gives 41, truncated to int. Zero weight, zero volume and
                    // a non-positive wholesale price become null.
                    var newItem = new TelneVik.Data.DocumentBatch
                    {
                        Barcode = txtBarCode.Text,
                        FactoryPrice = calc_FactoryPrice.EditValue != null ? calc_FactoryPrice.Value : 0,
                        BaseCurrencyPrice = calcBaseCurrencyPrice.Value,
                        BasePrice = calcBasePrice.Value / calcEdit_PiceValue.Value,
                        Weight = calc_Weight.Value == 0 ? (decimal?)null : calc_Weight.Value,
                        Volume = calc_Volume.Value == 0 ? (decimal?)null : calc_Volume.Value,
                        CertificateNumber = txtCertNumber.Text,
                        CertificateSeries = txtCertSerial.Text,
                        CerttificateDate = (DateTime?)dateCertDate.EditValue,
                        CountryID = (int?)lupCountry.EditValue,
                        DocumentID = this.DocumentID,
                        ExpireDate = (DateTime?)dateExpiry.EditValue,
                        FactoryID = (int?)lupFactory.EditValue,
                        IsActive = false,
                        ProductID = (int)lupProduct.EditValue,
                        Modification = (string)text_Modification.EditValue,
                        Quantity = (int)(calcQuantity.Value * calcEdit_PiceValue.Value + calcEdit_PieceQuantitiy.Value),
                        SellPrice = calcEdit_PieceSalePrice.Value,
                        WholeSellPrice = calc_WholeSalePrice.Value <= 0 ? (decimal?)null : calc_WholeSalePrice.Value / calcEdit_PiceValue.Value,
                        UnitID = (int)lupUnit.EditValue,
                        IsImport = false,
                        Notes = textComent.Text,
                        SettlementCurrency = this.settlementCurrency,
                        CurrencyRate = this.currencyRate
                    };

                    db.DocumentBatches.InsertOnSubmit(newItem);
                    // After SubmitChanges, LINQ to SQL fills the generated ID into newItem, so the
                    // subscribers notified next receive the new row's key.
                    db.SubmitChanges();

                    if (CloneAdded != null)
                        CloneAdded(newItem.ID);

                    // Focus returns to the quantity with the text selected, ready to type the next
                    // copy's amount.
                    calcQuantity.Focus();
                    calcQuantity.SelectAll();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(string.Format("Ошибка при работе с БД.\r\n{0}", ee.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Jet10Style

        /// <summary>
        /// Sets the quantity to the sum of the modification grid's rows. A null, non-list or empty
        /// data source leaves the quantity unchanged.
        /// </summary>
        private void UpdateQuantityByModifications()
        {
            var items = grid_Modifications.DataSource as List<ProductModification>;

            if (items != null && items.Count > 0)
                calcQuantity.EditValue = items.Sum(s => s.Quantity);
        }

        /// <summary>
        /// Both grid events recompute the total, so edits to a row's quantity and moving between
        /// rows both keep calcQuantity in step.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateQuantityByModifications();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            UpdateQuantityByModifications();
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
