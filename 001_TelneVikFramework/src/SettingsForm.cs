/*
 * Edits application-wide settings in a modal dialog: on Load each control is filled from a
 * SettingManager property, and the Save button writes every control back, persists them with
 * SaveSystemSettings and closes with OK. The idle auto-close timeout is kept apart in timeout.txt
 * beside the executable, stored in seconds and shown in minutes. Some controls act at once instead
 * of waiting for Save: the VAT button rewrites every product row in the database, and the service
 * links open sub-dialogs whose encrypted results are saved straight away under their own setting
 * keys. Change handlers keep dependent controls in step, such as the currency toggle loading
 * alternative currency codes and the money format sample redrawn from the current thread culture.
 */
using DevExpress.Data.Utils;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.DocFlow.Didox;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Notifications;
using TelneVik.Framework.Services;
using TelneVik.Notify.SettingForms;
using TelneVik.Sync.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;


using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Settings = TelneVik.Data.Settings;

namespace TelneVik.Framework
{
    public partial class SettingsForm : DevExpress.XtraEditors.XtraForm
    {
        public SettingsForm()
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
        }

        /// <summary>
        /// Fills every control from SettingManager when the form opens; nothing is written back
        /// until SaveButton_Click. Some assignments raise change handlers, so their order matters
        /// as noted below.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // Installed printer names go into both printer combos first, so the saved printer
            // names set at the end of Load can match entries in the lists.
            FillPrinters();

            // Key is what SettingManager.SalesType stores and Value is only the caption shown. A
            // stored key that is not in this list leaves the lookup with no matching row.
            var salesTypes = new List<KeyValue>()
            {
                new KeyValue(){Key = "CHOOSE", Value = "Выбор пользователя"},
                new KeyValue(){Key = "FIFO", Value = "FIFO (первый пришел, первый ушел)"},
                new KeyValue(){Key = "SMALLQUANTITY", Value = "Наименьшее количество"},
                
            };

            lookUp_SalesTypes.Properties.DataSource = salesTypes;
            lookUp_SalesTypes.Properties.DisplayMember = "Value";
            lookUp_SalesTypes.Properties.ValueMember = "Key";
            
            // ValueMember is Key, so EditValue holds a key such as "FIFO", not the displayed text.
            lookUp_SalesTypes.EditValue = SettingManager.SalesType;

            ShowFactoryCheckBox.Checked = SettingManager.DocBatchFactoryVisible;
            CountryCheckBox.Checked = SettingManager.DocBatchCountryVisible;
            check_FactoryPrice.Checked = SettingManager.DocBatchFactoryPriceVisible;
            check_WholeSalePrice.Checked = SettingManager.DocBatchWholeSalePriceVisible;
            checkEditMaxPrice.Checked = SettingManager.ProductMaxPriceVisible;
            check_MinimumBalance.Checked = SettingManager.ProductMinimumBalanceVisible;
            check_Modification.Checked = SettingManager.ProductModificationVisible;
            check_ProductMark.Checked = SettingManager.ProductMarkVisible;
            ExpireDateCheckBox.Checked = SettingManager.DocBatchExpireDateVisible;
            BarcodeCheckBox.Checked = SettingManager.DocBatchBarCodeVisible;
            CerttificateDateCheckBox.Checked = SettingManager.DocBatchCertDateVisible;
            check_Weight.Checked = SettingManager.DocBatchWeightVisible;
            check_Volume.Checked = SettingManager.DocBatchVolumeVisible;

            // The two extra-field checkboxes reuse the certificate series and number visibility
            // flags, while their captions come from separate settings and are edited in the text
            // boxes beside them.
            check_Extra1.Checked = SettingManager.DocBatchCertSeryVisible;
            text_Extra1.Text = SettingManager.DocBatchExtra1Caption;

            check_Extra2.Checked = SettingManager.DocBatchCertNumberVisible;
            text_Extra2.Text = SettingManager.DocBatchExtra2Caption;

            check_RecipeProduct.Checked = SettingManager.DocBatchRecipeProductVisible;

            showChequesCheckEdit.Checked = SettingManager.CashierShowChequesReport;

            ShowReturnGoodsButtonCheckBox.Checked = SettingManager.CashierReturnGoodsVisible;
            ShowReturnGoodsDocumentButtonCheckBox.Checked = SettingManager.CashierReturnGoodsDocumentVisible;
            ShowSessionInformationButtonCheckBOx.Checked = SettingManager.CashierSessionInfoVisible;
            ShowSessionInformationATMCheckBox.Checked = SettingManager.CashierATMInfoVisible;
            ShowSessionInformationCashCheckBox.Checked = SettingManager.CashierCashInfoVisible;
            SessionInformationReturnGoodsCashCheckBox.Checked = SettingManager.CashierReturnGoodsSumInfoVisible;
            SessionInformationEncashmentCheckBox.Checked = SettingManager.CashierEncashmentInfoVisible;
            ShowCashInCashierCheckBox.Checked = SettingManager.CashierCashInCashierInfoVisible;

            SellExpiredProductCheckBox.Checked = SettingManager.CanCashierSellExpiredProducts;
            identityCheckEdit.Checked = SettingManager.CashierIdentificationOnSale;

            flowFormShowCheckEdit.Checked = SettingManager.CashierShowDetailFormOnAddToCheque;
            check_ShowRest.Checked = SettingManager.CashierShowRest;
            check_ShowBuyPriceInCashierRest.Checked = SettingManager.ShowBuyPriceInCashierRest;
            check_ShowZeroQuantityProducts.Checked = SettingManager.ShowZeroQuantityProducts;
            check_IsRestGrouped.Checked = SettingManager.CashierIsRestGrouped;
            check_ShowNumpad.Checked = SettingManager.CashierShowNumpad;
            check_CanCashierPrintChequeWithoutPayment.Checked = SettingManager.CanCashierPrintChequeWithoutPayment;
            check_SoundOnInsertProductToDocument.Checked = SettingManager.SoundOnInsertProductToDocument;

            checkEdit_Notes.Checked = SettingManager.DocBatchNotesVisible;
            checkEdit_ProductGroup.Checked = SettingManager.ProductGroupNameVisible;
            check_IdentityCode.Checked = SettingManager.ProductIdentityCodeVisible;
            check_VAT.Checked = SettingManager.ProductVATVisible;
            
            checkEdit_SingleProduct.Checked = SettingManager.SingleProductVisible;
            // The chained assignment checks Use Currency and enables or disables the two dependent
            // controls from the same value. A true value changes Checked from its unchecked
            // designer state and raises check_UseCurrency_CheckedChanged, which loads the
            // alternative currency codes before the next lines run.
            check_ShowAlternativeCurrencySellPrice.Enabled = combo_SellPriceAlternativeCurrency.Enabled = check_UseCurrency.Checked = SettingManager.UseCurrency;
            check_ShowAlternativeCurrencySellPrice.Checked = SettingManager.ShowAlternativeCurrencySellPrice;
            // Runs after the currency list is loaded, so a saved code can match an item; the text
            // is set even when it is not in the list.
            combo_SellPriceAlternativeCurrency.Text = SettingManager.SellPriceAlternativeCurrency;

            // Setting Checked raises check_FixedSellPrice_CheckedChanged when the value changes,
            // which disables the minimal price radio group for fixed prices.
            check_FixedSellPrice.Checked = SettingManager.FixedSellPrice;
            // MinimalSellPrice is an int that must equal one of the radio item values 0 to 3
            // declared in the designer.
            radio_MinimalSellPriceType.EditValue = SettingManager.MinimalSellPrice;
            check_SalesByCustomers.Checked = SettingManager.SalesByCustomers;
            check_InstallmentPlan.Checked = SettingManager.UseInstallmentPlan;

            check_AllowNegativeQuantityInBasket.Checked = SettingManager.AllowNegativeQuantityInBasket;
            check_AllowNegativeSales.Checked = SettingManager.AllowNegativeSales;

            decimal markupValue;
            // The markup setting is stored as text and parsed with the current culture; if parsing
            // fails markupValue stays 0, so the editor shows 0 rather than throwing.
            decimal.TryParse(SettingManager.MinimalMarkupDiscount, out markupValue);
            calc_ProportionOfMarkupDiscount.Value = markupValue;

            spin_VAT.Value = (decimal)SettingManager.DefaultVAT;
            // BonusChargeMethod is an index into the four items declared in the designer, and the
            // same index is written back on save.
            combo_BonusChargeMethod.SelectedIndex = SettingManager.BonusChargeMethod;
          
            // The timeout file holds seconds. If the file is missing, calcEdit1 keeps its designer
            // value of 30; if its content is not an integer, 15 is shown.
            var path = Application.StartupPath + "\\timeout.txt";
            if (new FileInfo(path).Exists)
            {
                using (var reader = new StreamReader(path))
                {
                    int beinaction;
                    if (int.TryParse(reader.ReadToEnd(), out beinaction))
                    {
                        // Integer division turns seconds into whole minutes: 1800 gives 30, and 90
                        // gives 1 because the remainder is dropped.
                        calcEdit1.Value = beinaction / 60;
                    }
                    else calcEdit1.Value = 15;
                }
            }

            // Setting these texts can raise the symbol and digit change handlers, which redraw the
            // sample before both values are loaded.
            look_CurrencySymbol.Text = SettingManager.CurrencySymbol;
            combo_DecimalDigits.Text = SettingManager.CurrencyDecimalDigits;
            
            // Redraws the sample once both the symbol and the digit count hold their saved values.
            ShowDemoMoneyFormat();

            check_UseAnotherPayment.Checked = SettingManager.UseAnotherPayment;
            text_AnotherPaymentName.Text = SettingManager.AnotherPaymentName;

            check_GenerateBarcodeEAN13.Checked = SettingManager.GenerateBarcodeEAN13;
            // The product prefix editor has a range of 10 to 99 and the cheque prefix editor a
            // maximum of 99, both set in the designer.
            calc_ProductBarcodePrefix.Value = SettingManager.ProductBarcodePrefix;
            calc_ChequeBarcodePrefix.Value = SettingManager.ChequeBarcodePrefix;

            check_UseSync.Checked = SettingManager.UseSyncService;
            check_UseDidox.Checked = SettingManager.UseDidox;
            check_UseEskiz.Checked = SettingManager.UseEskizSMS;

            combo_ChequePrinters.Text = SettingManager.ChequePrinterName;
            combo_PreChequePrinters.Text = SettingManager.PreChequePrinterName;
        }

        /// <summary>
        /// Copies every control into SettingManager, persists with SaveSystemSettings, sets an OK
        /// result, then writes the timeout file. Any exception on the way stops the remaining steps
        /// and is shown in a message box.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                SettingManager.DocBatchFactoryVisible = ShowFactoryCheckBox.Checked;
                SettingManager.DocBatchCountryVisible = CountryCheckBox.Checked;
                // Has no checkbox on the form, so every save sets it to true.
                SettingManager.DocBatchBuyPriceVisible = true;
                SettingManager.DocBatchFactoryPriceVisible = check_FactoryPrice.Checked;
                SettingManager.DocBatchWholeSalePriceVisible = check_WholeSalePrice.Checked;
                SettingManager.ProductMaxPriceVisible = checkEditMaxPrice.Checked;
                SettingManager.ProductMinimumBalanceVisible = check_MinimumBalance.Checked;
                SettingManager.DocBatchExpireDateVisible = ExpireDateCheckBox.Checked;
                SettingManager.ProductModificationVisible = check_Modification.Checked;
                SettingManager.ProductMarkVisible = check_ProductMark.Checked;
                SettingManager.DocBatchBarCodeVisible = BarcodeCheckBox.Checked;
                SettingManager.DocBatchCertDateVisible = CerttificateDateCheckBox.Checked;
                SettingManager.DocBatchWeightVisible = check_Weight.Checked;
                SettingManager.DocBatchVolumeVisible = check_Volume.Checked;

                SettingManager.DocBatchCertSeryVisible = check_Extra1.Checked;
                SettingManager.DocBatchExtra1Caption = text_Extra1.Text;

                SettingManager.DocBatchCertNumberVisible = check_Extra2.Checked;
                SettingManager.DocBatchExtra2Caption = text_Extra2.Text;

                SettingManager.DocBatchRecipeProductVisible = check_RecipeProduct.Checked;


                SettingManager.CashierReturnGoodsVisible = ShowReturnGoodsButtonCheckBox.Checked;
                SettingManager.CashierReturnGoodsDocumentVisible = ShowReturnGoodsDocumentButtonCheckBox.Checked;
                SettingManager.CashierSessionInfoVisible = ShowSessionInformationButtonCheckBOx.Checked;
                SettingManager.CashierATMInfoVisible = ShowSessionInformationATMCheckBox.Checked;
                SettingManager.CashierCashInfoVisible = ShowSessionInformationCashCheckBox.Checked;
                SettingManager.CashierReturnGoodsSumInfoVisible = SessionInformationReturnGoodsCashCheckBox.Checked;
                SettingManager.CashierEncashmentInfoVisible = SessionInformationEncashmentCheckBox.Checked;
                SettingManager.CashierCashInCashierInfoVisible = ShowCashInCashierCheckBox.Checked;
                SettingManager.CanCashierSellExpiredProducts = SellExpiredProductCheckBox.Checked;

                SettingManager.CashierIdentificationOnSale = identityCheckEdit.Checked;
                SettingManager.CashierShowDetailFormOnAddToCheque = flowFormShowCheckEdit.Checked;
                SettingManager.CashierShowRest = check_ShowRest.Checked;
                SettingManager.ShowBuyPriceInCashierRest = check_ShowBuyPriceInCashierRest.Checked;
                SettingManager.ShowZeroQuantityProducts = check_ShowZeroQuantityProducts.Checked;
                SettingManager.CashierIsRestGrouped = check_IsRestGrouped.Checked;
                SettingManager.CashierShowNumpad = check_ShowNumpad.Checked;
                SettingManager.CanCashierPrintChequeWithoutPayment = check_CanCashierPrintChequeWithoutPayment.Checked;
                SettingManager.SoundOnInsertProductToDocument = check_SoundOnInsertProductToDocument.Checked;

                SettingManager.DocBatchNotesVisible = checkEdit_Notes.Checked;
                SettingManager.ProductGroupNameVisible = checkEdit_ProductGroup.Checked;
                SettingManager.ProductIdentityCodeVisible = check_IdentityCode.Checked;
                SettingManager.ProductVATVisible = check_VAT.Checked;
                SettingManager.CashierShowChequesReport = showChequesCheckEdit.Checked;
                SettingManager.SingleProductVisible = checkEdit_SingleProduct.Checked;

                SettingManager.UseCurrency = check_UseCurrency.Checked;
                SettingManager.ShowAlternativeCurrencySellPrice = check_ShowAlternativeCurrencySellPrice.Checked;
                SettingManager.SellPriceAlternativeCurrency = combo_SellPriceAlternativeCurrency.Text;

                SettingManager.FixedSellPrice = check_FixedSellPrice.Checked;
                // The radio items carry int values, so the boxed EditValue unboxes to int.
                SettingManager.MinimalSellPrice = (int)radio_MinimalSellPriceType.EditValue;
                SettingManager.SalesByCustomers = check_SalesByCustomers.Checked;
                SettingManager.UseInstallmentPlan = check_InstallmentPlan.Checked;

                SettingManager.AllowNegativeQuantityInBasket = check_AllowNegativeQuantityInBasket.Checked;
                SettingManager.AllowNegativeSales = check_AllowNegativeSales.Checked;

                // Written with the current culture's number format, the same culture Load uses to
                // parse it back.
                SettingManager.MinimalMarkupDiscount = calc_ProportionOfMarkupDiscount.Value.ToString();

                SettingManager.BonusChargeMethod = combo_BonusChargeMethod.SelectedIndex;

                SettingManager.DefaultVAT = (int)spin_VAT.Value;

                // If no sales type is selected EditValue is null and ToString throws, so the catch
                // shows the error and SaveSystemSettings is never reached.
                SettingManager.SalesType = lookUp_SalesTypes.EditValue.ToString();
                SettingManager.CurrencySymbol = look_CurrencySymbol.Text;
                SettingManager.CurrencyDecimalDigits = combo_DecimalDigits.Text;

                SettingManager.UseAnotherPayment = check_UseAnotherPayment.Checked;
                SettingManager.AnotherPaymentName = text_AnotherPaymentName.Text;

                SettingManager.GenerateBarcodeEAN13 = check_GenerateBarcodeEAN13.Checked;
                SettingManager.ProductBarcodePrefix = (int)calc_ProductBarcodePrefix.Value;
                SettingManager.ChequeBarcodePrefix = (int)calc_ChequeBarcodePrefix.Value;

                // Mirrors the two prefixes as strings into Settings, so code that reads Settings
                // sees the new values without reloading.
                Settings.ProductBarcodePrefix = SettingManager.ProductBarcodePrefix.ToString() ?? "";
                Settings.ChequeBarcodePrefix = SettingManager.ChequeBarcodePrefix.ToString() ?? "";

                SettingManager.UseSyncService = check_UseSync.Checked;
                SettingManager.UseDidox = check_UseDidox.Checked;
                SettingManager.UseEskizSMS = check_UseEskiz.Checked;

                SettingManager.ChequePrinterName = combo_ChequePrinters.Text;
                SettingManager.PreChequePrinterName = combo_PreChequePrinters.Text;
                
                // Persists every SettingManager value assigned above in one call, before the
                // dialog result is set.
                SettingManager.SaveSystemSettings();

                // On a modal form this closes the dialog once the handler returns; the timeout
                // file below is still written first.
                DialogResult = DialogResult.OK;

                var writer = new StreamWriter(string.Format("{0}\\timeout.txt", Application.StartupPath));
                // Minutes become seconds for the file: 30 gives 1800, and Math.Abs turns an
                // entered -5 into 300.
                writer.WriteLine(Math.Abs(int.Parse(((int)calcEdit1.Value * 60).ToString())));
                writer.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkLicenseSimpleButton_Click(object sender, EventArgs e)
        {
            // GetExpirationDate may return null; the null-conditional then passes null and the box
            // shows no date.
            DevExpress.XtraEditors.XtraMessageBox.Show(LicenseManager.GetExpirationDate()?.ToLongDateString());
        }

        /// <summary>
        /// Rejects edits that parse to a value below 0 or above 1000, so the control keeps its
        /// previous value. The parser expects "." as the decimal separator whatever the current
        /// culture.
        /// </summary>
        private void calc_ProportionOfMarkupDiscount_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalSeparator = ".";
            decimal dValue = Convert.ToDecimal(e.NewValue, nfi);

            if (dValue < 0 || dValue > 1000) { e.Cancel = true; }
        }

        private void button_CheckProductsWithBarcodesServices_Click(object sender, EventArgs e)
        {
        }

        private void check_BarcodesService_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void combo_MoneyFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void look_CurrencySymbol_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDemoMoneyFormat();
        }

        private void combo_MoneyFormat_TextChanged(object sender, EventArgs e)
        {
            ShowDemoMoneyFormat();
        }

        /// <summary>
        /// Changes the currency symbol and decimal digits on the current thread's culture, which
        /// also affects every later currency formatting on this thread, then formats a fixed sample
        /// amount into the demo label.
        /// </summary>
        private void ShowDemoMoneyFormat()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(look_CurrencySymbol.Text))
                {
                    // A blank symbol clears it, so the sample shows only the number.
                    Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = "";
                }
                else
                {
                    // A space is put before the symbol so it does not touch the digits in the
                    // formatted text.
                    Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = " " + look_CurrencySymbol.Text;
                }

                int digits;
                // Digit text that is not an integer falls back to 0 decimal places.
                if (!int.TryParse(this.combo_DecimalDigits.Text, out digits))
                    digits = 0;

                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = digits;

                // With 0 digits the .11 is rounded away; with 2 or 4 digits the fraction is shown,
                // padded with zeros for 4.
                this.label_CurrencyFormatDemo.Text = string.Format("{0:c}", 12346789.11M);
            }
            catch
            {
                // The culture's NumberFormat can be read-only, in which case the assignments
                // throw; the label then shows "?" instead of a sample.
                this.label_CurrencyFormatDemo.Text = "?";
            }
        }

        private void button_BarcodeReaders_Click(object sender, EventArgs e)
        {
            // Opened modally with this form as owner; its result is not read.
            var frm = new BarcodeDetecterDetailView();
            frm.ShowDialog(this);
        }

        private void check_FixedSellPrice_CheckedChanged(object sender, EventArgs e)
        {
            // A fixed sell price makes the minimal sell price choice irrelevant, so the radio
            // group is disabled while the box is checked.
            radio_MinimalSellPriceType.Enabled = !check_FixedSellPrice.Checked;
        }

        /// <summary>
        /// InstalledPrinters returns a StringCollection, which implements ICollection and can be
        /// passed to AddRange. Each call appends, so calling this twice duplicates the names.
        /// </summary>
        public void FillPrinters()
        {
            combo_ChequePrinters.Properties.Items.AddRange((System.Collections.ICollection)System.Drawing.Printing.PrinterSettings.InstalledPrinters);
            combo_PreChequePrinters.Properties.Items.AddRange((System.Collections.ICollection)System.Drawing.Printing.PrinterSettings.InstalledPrinters);
        }

        private void hyper_DidoxProfile_Click(object sender, EventArgs e)
        {
            // The dialog receives the stored Didox value and, on OK, its encrypted result is saved
            // under the same key at once, independent of the Save button.
            using (var frm = new DidoxSettingsForm(SettingManager.LoadSettingValue("Didox")))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SettingManager.SaveSetting("Didox", frm.GetEncryptedData());
                }
            }

            // Re-initialises the Didox service after the dialog closes, whether it was confirmed
            // or cancelled.
            Services.Didox.Init();
        }

        private void hyperlink_EzkizSettings_Click(object sender, EventArgs e)
        {
            // Works like the Didox link but under the "Ezkiz" key, also passing the notification
            // events; no service is re-initialised afterwards.
            using (var frm = new EzkizSettingsForm(SettingManager.LoadSettingValue("Ezkiz"), NotifyProxy.Events))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SettingManager.SaveSetting("Ezkiz", frm.GetEncryptedData());
                }
            }
        }

        private void button_NotifyEvents_Click(object sender, EventArgs e)
        {

        }

        private void link_SyncSettings_Click(object sender, EventArgs e)
        {
            // The sync dialog also receives the connection string; its result is saved under the
            // "Sync" key on OK.
            using (var frm = new SyncSettingsForm(SettingManager.LoadSettingValue("Sync"), SettingManager.ConnectionString))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SettingManager.SaveSetting("Sync", frm.GetEncryptedData());
                }
            }

            // Runs after the dialog closes whatever the result, so the sync service picks up any
            // newly saved settings.
            SyncService.Init();

        }

        /// <summary>
        /// Writes the VAT rate from spin_VAT to every product at once, in one SubmitChanges call,
        /// without waiting for Save; DefaultVAT itself changes only when Save is pressed.
        /// </summary>
        private void button_SetProductsVAT_Click(object sender, EventArgs e)
        {
            try
            {
                using (var context = DataBase.ContextManager.GetDboDataContext())
                {
                    foreach (var product in context.Products)
                    {
                        // The spin editor's maximum of 99 keeps the value within byte range; any
                        // fraction is truncated, so 12.5 becomes 12.
                        product.VAT = (byte)spin_VAT.Value;
                    }

                    context.SubmitChanges();

                    MessageBox.Show("Успешно");
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message, and no changes are submitted
                // if the error comes before SubmitChanges.
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Enables the alternative currency controls to match the checkbox and, when it is checked,
        /// reloads the currency codes from the database.
        /// </summary>
        private void check_UseCurrency_CheckedChanged(object sender, EventArgs e)
        {
            check_ShowAlternativeCurrencySellPrice.Enabled = combo_SellPriceAlternativeCurrency.Enabled = check_UseCurrency.Checked;

            // Unchecking leaves the current items in the list; they are only disabled.
            if (!check_UseCurrency.Checked)
            {
                return;
            }

            try
            {
                using (var context = DataBase.ContextManager.GetDboDataContext())
                {
                    var alternativeCurrencyCodes = CurrencyManager.GetAlternativeCurrencyCodes(context);
                    // With no alternative codes the existing items are kept rather than cleared.
                    if (alternativeCurrencyCodes.Count == 0)
                    {
                        return;
                    }

                    // Cleared before adding so repeated toggling does not duplicate codes.
                    combo_SellPriceAlternativeCurrency.Properties.Items.Clear();
                    combo_SellPriceAlternativeCurrency.Properties.Items.AddRange(alternativeCurrencyCodes);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void button_ProductBarcodePrefix_Click(object sender, EventArgs e)
        {
            // Restores the same product prefix the designer sets as the initial value.
            calc_ProductBarcodePrefix.Value = 27;
        }

        private void button_ChequeBarcodePrefix_Click(object sender, EventArgs e)
        {
            // Restores the same cheque prefix the designer sets as the initial value.
            calc_ChequeBarcodePrefix.Value = 22;
        }
    }
}
