namespace TelneVik.Framework
{
    partial class SettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.check_IsRestGrouped = new DevExpress.XtraEditors.CheckEdit();
            this.check_ShowNumpad = new DevExpress.XtraEditors.CheckEdit();
            this.check_ShowRest = new DevExpress.XtraEditors.CheckEdit();
            this.ShowCashInCashierCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.SessionInformationEncashmentCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.SessionInformationReturnGoodsCashCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.ShowSessionInformationCashCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.ShowSessionInformationATMCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.ShowSessionInformationButtonCheckBOx = new DevExpress.XtraEditors.CheckEdit();
            this.ShowReturnGoodsButtonCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.showChequesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.flowFormShowCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.identityCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SellExpiredProductCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.CloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.BarcodeCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.ExpireDateCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaxPrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SingleProduct = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProductGroup = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Notes = new DevExpress.XtraEditors.CheckEdit();
            this.CerttificateDateCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.check_Extra1 = new DevExpress.XtraEditors.CheckEdit();
            this.CountryCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.ShowFactoryCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.checkLicenseSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.check_SalesByCustomers = new DevExpress.XtraEditors.CheckEdit();
            this.check_UseCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.check_FixedSellPrice = new DevExpress.XtraEditors.CheckEdit();
            this.lookUp_SalesTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calc_ProportionOfMarkupDiscount = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.check_VAT = new DevExpress.XtraEditors.CheckEdit();
            this.check_RecipeProduct = new DevExpress.XtraEditors.CheckEdit();
            this.check_FactoryPrice = new DevExpress.XtraEditors.CheckEdit();
            this.check_IdentityCode = new DevExpress.XtraEditors.CheckEdit();
            this.check_ProductMark = new DevExpress.XtraEditors.CheckEdit();
            this.check_Extra2 = new DevExpress.XtraEditors.CheckEdit();
            this.text_Extra2 = new DevExpress.XtraEditors.TextEdit();
            this.text_Extra1 = new DevExpress.XtraEditors.TextEdit();
            this.check_Volume = new DevExpress.XtraEditors.CheckEdit();
            this.check_Weight = new DevExpress.XtraEditors.CheckEdit();
            this.check_WholeSalePrice = new DevExpress.XtraEditors.CheckEdit();
            this.check_Modification = new DevExpress.XtraEditors.CheckEdit();
            this.check_MinimumBalance = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.check_ShowZeroQuantityProducts = new DevExpress.XtraEditors.CheckEdit();
            this.check_ShowBuyPriceInCashierRest = new DevExpress.XtraEditors.CheckEdit();
            this.check_SoundOnInsertProductToDocument = new DevExpress.XtraEditors.CheckEdit();
            this.ShowReturnGoodsDocumentButtonCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.check_CanCashierPrintChequeWithoutPayment = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.combo_SellPriceAlternativeCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_ShowAlternativeCurrencySellPrice = new DevExpress.XtraEditors.CheckEdit();
            this.check_AllowNegativeSales = new DevExpress.XtraEditors.CheckEdit();
            this.check_AllowNegativeQuantityInBasket = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.spin_VAT = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.button_SetProductsVAT = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.combo_BonusChargeMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.radio_MinimalSellPriceType = new DevExpress.XtraEditors.RadioGroup();
            this.check_InstallmentPlan = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.text_AnotherPaymentName = new DevExpress.XtraEditors.TextEdit();
            this.check_UseAnotherPayment = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.button_ChequeBarcodePrefix = new DevExpress.XtraEditors.SimpleButton();
            this.button_ProductBarcodePrefix = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.combo_ChequePrinters = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_PreChequePrinters = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.check_GenerateBarcodeEAN13 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.look_CurrencySymbol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label_CurrencyFormatDemo = new DevExpress.XtraEditors.LabelControl();
            this.combo_DecimalDigits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calc_ProductBarcodePrefix = new DevExpress.XtraEditors.SpinEdit();
            this.calc_ChequeBarcodePrefix = new DevExpress.XtraEditors.SpinEdit();
            this.page_Services = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.hyperlink_EzkizSettings = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.check_UseEskiz = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.link_SyncSettings = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.check_UseSync = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.check_UseDidox = new DevExpress.XtraEditors.CheckEdit();
            this.hyper_DidoxProfile = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.currencyBindingSource = new System.Windows.Forms.BindingSource();
            this.button_BarcodeReaders = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.check_IsRestGrouped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowNumpad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowRest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCashInCashierCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionInformationEncashmentCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionInformationReturnGoodsCashCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSessionInformationCashCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSessionInformationATMCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSessionInformationButtonCheckBOx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowReturnGoodsButtonCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showChequesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flowFormShowCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellExpiredProductCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarcodeCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpireDateCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SingleProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Notes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CerttificateDateCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Extra1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowFactoryCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_SalesByCustomers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_FixedSellPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_SalesTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_ProportionOfMarkupDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_VAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_RecipeProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_FactoryPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_IdentityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ProductMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Extra2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Extra2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Extra1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_WholeSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Modification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_MinimumBalance.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowZeroQuantityProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowBuyPriceInCashierRest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_SoundOnInsertProductToDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowReturnGoodsDocumentButtonCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_CanCashierPrintChequeWithoutPayment.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_SellPriceAlternativeCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowAlternativeCurrencySellPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AllowNegativeSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AllowNegativeQuantityInBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spin_VAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_BonusChargeMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radio_MinimalSellPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_InstallmentPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_AnotherPaymentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseAnotherPayment.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_ChequePrinters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_PreChequePrinters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_GenerateBarcodeEAN13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_CurrencySymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_DecimalDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calc_ProductBarcodePrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_ChequeBarcodePrefix.Properties)).BeginInit();
            this.page_Services.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseEskiz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseSync.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseDidox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // check_IsRestGrouped
            // 
            this.check_IsRestGrouped.Location = new System.Drawing.Point(20, 21);
            this.check_IsRestGrouped.Name = "check_IsRestGrouped";
            this.check_IsRestGrouped.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.check_IsRestGrouped.Properties.Appearance.Options.UseFont = true;
            this.check_IsRestGrouped.Properties.Appearance.Options.UseTextOptions = true;
            this.check_IsRestGrouped.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_IsRestGrouped.Properties.AutoWidth = true;
            this.check_IsRestGrouped.Properties.Caption = "Сгруппировать остаток по товаром";
            this.check_IsRestGrouped.Size = new System.Drawing.Size(232, 19);
            this.check_IsRestGrouped.TabIndex = 0;
            // 
            // check_ShowNumpad
            // 
            this.check_ShowNumpad.Location = new System.Drawing.Point(20, 311);
            this.check_ShowNumpad.Name = "check_ShowNumpad";
            this.check_ShowNumpad.Properties.Appearance.Options.UseTextOptions = true;
            this.check_ShowNumpad.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_ShowNumpad.Properties.AutoWidth = true;
            this.check_ShowNumpad.Properties.Caption = "Показать цифровой панель";
            this.check_ShowNumpad.Size = new System.Drawing.Size(162, 19);
            this.check_ShowNumpad.TabIndex = 11;
            // 
            // check_ShowRest
            // 
            this.check_ShowRest.Location = new System.Drawing.Point(20, 244);
            this.check_ShowRest.Name = "check_ShowRest";
            this.check_ShowRest.Properties.Appearance.Options.UseTextOptions = true;
            this.check_ShowRest.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_ShowRest.Properties.AutoWidth = true;
            this.check_ShowRest.Properties.Caption = "Показать остаток";
            this.check_ShowRest.Size = new System.Drawing.Size(114, 19);
            this.check_ShowRest.TabIndex = 9;
            // 
            // ShowCashInCashierCheckBox
            // 
            this.ShowCashInCashierCheckBox.Location = new System.Drawing.Point(307, 143);
            this.ShowCashInCashierCheckBox.Name = "ShowCashInCashierCheckBox";
            this.ShowCashInCashierCheckBox.Properties.Caption = "Отображать наличную сумму в кассе";
            this.ShowCashInCashierCheckBox.Size = new System.Drawing.Size(270, 19);
            this.ShowCashInCashierCheckBox.TabIndex = 17;
            // 
            // SessionInformationEncashmentCheckBox
            // 
            this.SessionInformationEncashmentCheckBox.Location = new System.Drawing.Point(307, 118);
            this.SessionInformationEncashmentCheckBox.Name = "SessionInformationEncashmentCheckBox";
            this.SessionInformationEncashmentCheckBox.Properties.Caption = "Отображать сумму инкассации";
            this.SessionInformationEncashmentCheckBox.Size = new System.Drawing.Size(233, 19);
            this.SessionInformationEncashmentCheckBox.TabIndex = 16;
            // 
            // SessionInformationReturnGoodsCashCheckBox
            // 
            this.SessionInformationReturnGoodsCashCheckBox.Location = new System.Drawing.Point(307, 93);
            this.SessionInformationReturnGoodsCashCheckBox.Name = "SessionInformationReturnGoodsCashCheckBox";
            this.SessionInformationReturnGoodsCashCheckBox.Properties.Caption = "Отображать сумму возврата";
            this.SessionInformationReturnGoodsCashCheckBox.Size = new System.Drawing.Size(233, 19);
            this.SessionInformationReturnGoodsCashCheckBox.TabIndex = 15;
            // 
            // ShowSessionInformationCashCheckBox
            // 
            this.ShowSessionInformationCashCheckBox.Location = new System.Drawing.Point(307, 70);
            this.ShowSessionInformationCashCheckBox.Name = "ShowSessionInformationCashCheckBox";
            this.ShowSessionInformationCashCheckBox.Properties.Caption = "Отображать выручки";
            this.ShowSessionInformationCashCheckBox.Size = new System.Drawing.Size(233, 19);
            this.ShowSessionInformationCashCheckBox.TabIndex = 14;
            // 
            // ShowSessionInformationATMCheckBox
            // 
            this.ShowSessionInformationATMCheckBox.Location = new System.Drawing.Point(307, 46);
            this.ShowSessionInformationATMCheckBox.Name = "ShowSessionInformationATMCheckBox";
            this.ShowSessionInformationATMCheckBox.Properties.Caption = "Отображать выручку терминала";
            this.ShowSessionInformationATMCheckBox.Size = new System.Drawing.Size(233, 19);
            this.ShowSessionInformationATMCheckBox.TabIndex = 13;
            // 
            // ShowSessionInformationButtonCheckBOx
            // 
            this.ShowSessionInformationButtonCheckBOx.Location = new System.Drawing.Point(307, 21);
            this.ShowSessionInformationButtonCheckBOx.Name = "ShowSessionInformationButtonCheckBOx";
            this.ShowSessionInformationButtonCheckBOx.Properties.Caption = "Информации о текущей смене";
            this.ShowSessionInformationButtonCheckBOx.Size = new System.Drawing.Size(233, 19);
            this.ShowSessionInformationButtonCheckBOx.TabIndex = 12;
            // 
            // ShowReturnGoodsButtonCheckBox
            // 
            this.ShowReturnGoodsButtonCheckBox.Location = new System.Drawing.Point(20, 176);
            this.ShowReturnGoodsButtonCheckBox.Name = "ShowReturnGoodsButtonCheckBox";
            this.ShowReturnGoodsButtonCheckBox.Properties.Caption = "Возврат товара: В чеки";
            this.ShowReturnGoodsButtonCheckBox.Size = new System.Drawing.Size(173, 19);
            this.ShowReturnGoodsButtonCheckBox.TabIndex = 6;
            // 
            // showChequesCheckEdit
            // 
            this.showChequesCheckEdit.Location = new System.Drawing.Point(20, 153);
            this.showChequesCheckEdit.Name = "showChequesCheckEdit";
            this.showChequesCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.showChequesCheckEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.showChequesCheckEdit.Properties.AutoWidth = true;
            this.showChequesCheckEdit.Properties.Caption = "Показать чеки";
            this.showChequesCheckEdit.Size = new System.Drawing.Size(97, 19);
            this.showChequesCheckEdit.TabIndex = 5;
            // 
            // flowFormShowCheckEdit
            // 
            this.flowFormShowCheckEdit.Location = new System.Drawing.Point(20, 221);
            this.flowFormShowCheckEdit.Name = "flowFormShowCheckEdit";
            this.flowFormShowCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.flowFormShowCheckEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.flowFormShowCheckEdit.Properties.AutoWidth = true;
            this.flowFormShowCheckEdit.Properties.Caption = "Показать расход форму ";
            this.flowFormShowCheckEdit.Size = new System.Drawing.Size(147, 19);
            this.flowFormShowCheckEdit.TabIndex = 8;
            // 
            // identityCheckEdit
            // 
            this.identityCheckEdit.Location = new System.Drawing.Point(20, 66);
            this.identityCheckEdit.Name = "identityCheckEdit";
            this.identityCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.identityCheckEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.identityCheckEdit.Properties.AutoWidth = true;
            this.identityCheckEdit.Properties.Caption = "Идентификация кассира при оплата чека";
            this.identityCheckEdit.Size = new System.Drawing.Size(234, 19);
            this.identityCheckEdit.TabIndex = 2;
            // 
            // SellExpiredProductCheckBox
            // 
            this.SellExpiredProductCheckBox.Location = new System.Drawing.Point(20, 43);
            this.SellExpiredProductCheckBox.Name = "SellExpiredProductCheckBox";
            this.SellExpiredProductCheckBox.Properties.Caption = "Разрешить продажу просроченных товаров";
            this.SellExpiredProductCheckBox.Size = new System.Drawing.Size(256, 19);
            this.SellExpiredProductCheckBox.TabIndex = 1;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(574, 526);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(100, 23);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "Отмена";
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(468, 526);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 23);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "Сохранить";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // BarcodeCheckBox
            // 
            this.BarcodeCheckBox.Location = new System.Drawing.Point(20, 21);
            this.BarcodeCheckBox.Name = "BarcodeCheckBox";
            this.BarcodeCheckBox.Properties.Caption = "Штрих код";
            this.BarcodeCheckBox.Size = new System.Drawing.Size(155, 19);
            this.BarcodeCheckBox.TabIndex = 0;
            // 
            // ExpireDateCheckBox
            // 
            this.ExpireDateCheckBox.Location = new System.Drawing.Point(20, 43);
            this.ExpireDateCheckBox.Name = "ExpireDateCheckBox";
            this.ExpireDateCheckBox.Properties.Caption = "Срок годности";
            this.ExpireDateCheckBox.Size = new System.Drawing.Size(155, 19);
            this.ExpireDateCheckBox.TabIndex = 1;
            // 
            // checkEditMaxPrice
            // 
            this.checkEditMaxPrice.Location = new System.Drawing.Point(20, 269);
            this.checkEditMaxPrice.Name = "checkEditMaxPrice";
            this.checkEditMaxPrice.Properties.Caption = "Максимальная цена";
            this.checkEditMaxPrice.Size = new System.Drawing.Size(155, 19);
            this.checkEditMaxPrice.TabIndex = 11;
            // 
            // checkEdit_SingleProduct
            // 
            this.checkEdit_SingleProduct.Location = new System.Drawing.Point(20, 201);
            this.checkEdit_SingleProduct.Name = "checkEdit_SingleProduct";
            this.checkEdit_SingleProduct.Properties.Caption = "Деления товара";
            this.checkEdit_SingleProduct.Size = new System.Drawing.Size(155, 19);
            this.checkEdit_SingleProduct.TabIndex = 8;
            // 
            // checkEdit_ProductGroup
            // 
            this.checkEdit_ProductGroup.Location = new System.Drawing.Point(20, 133);
            this.checkEdit_ProductGroup.Name = "checkEdit_ProductGroup";
            this.checkEdit_ProductGroup.Properties.Caption = "Группа товаров";
            this.checkEdit_ProductGroup.Size = new System.Drawing.Size(155, 19);
            this.checkEdit_ProductGroup.TabIndex = 5;
            // 
            // checkEdit_Notes
            // 
            this.checkEdit_Notes.Location = new System.Drawing.Point(20, 111);
            this.checkEdit_Notes.Name = "checkEdit_Notes";
            this.checkEdit_Notes.Properties.Caption = "Описание";
            this.checkEdit_Notes.Size = new System.Drawing.Size(155, 19);
            this.checkEdit_Notes.TabIndex = 4;
            // 
            // CerttificateDateCheckBox
            // 
            this.CerttificateDateCheckBox.Location = new System.Drawing.Point(307, 66);
            this.CerttificateDateCheckBox.Name = "CerttificateDateCheckBox";
            this.CerttificateDateCheckBox.Properties.Caption = "Дата сертификата";
            this.CerttificateDateCheckBox.Size = new System.Drawing.Size(155, 19);
            this.CerttificateDateCheckBox.TabIndex = 17;
            // 
            // check_Extra1
            // 
            this.check_Extra1.Location = new System.Drawing.Point(307, 88);
            this.check_Extra1.Name = "check_Extra1";
            this.check_Extra1.Properties.Caption = "Доп. поля 1";
            this.check_Extra1.Size = new System.Drawing.Size(97, 19);
            this.check_Extra1.TabIndex = 18;
            // 
            // CountryCheckBox
            // 
            this.CountryCheckBox.Location = new System.Drawing.Point(20, 88);
            this.CountryCheckBox.Name = "CountryCheckBox";
            this.CountryCheckBox.Properties.Caption = "Страна";
            this.CountryCheckBox.Size = new System.Drawing.Size(155, 19);
            this.CountryCheckBox.TabIndex = 3;
            // 
            // ShowFactoryCheckBox
            // 
            this.ShowFactoryCheckBox.Location = new System.Drawing.Point(20, 66);
            this.ShowFactoryCheckBox.Name = "ShowFactoryCheckBox";
            this.ShowFactoryCheckBox.Properties.Caption = "Производитель";
            this.ShowFactoryCheckBox.Size = new System.Drawing.Size(155, 19);
            this.ShowFactoryCheckBox.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "после ";
            // 
            // calcEdit1
            // 
            this.calcEdit1.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.calcEdit1.Location = new System.Drawing.Point(55, 34);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit1.Size = new System.Drawing.Size(61, 20);
            this.calcEdit1.TabIndex = 0;
            // 
            // checkLicenseSimpleButton
            // 
            this.checkLicenseSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkLicenseSimpleButton.Location = new System.Drawing.Point(13, 526);
            this.checkLicenseSimpleButton.Name = "checkLicenseSimpleButton";
            this.checkLicenseSimpleButton.Size = new System.Drawing.Size(100, 23);
            this.checkLicenseSimpleButton.TabIndex = 1;
            this.checkLicenseSimpleButton.Text = "Лицензия";
            this.checkLicenseSimpleButton.Click += new System.EventHandler(this.checkLicenseSimpleButton_Click);
            // 
            // check_SalesByCustomers
            // 
            this.check_SalesByCustomers.Location = new System.Drawing.Point(20, 110);
            this.check_SalesByCustomers.Name = "check_SalesByCustomers";
            this.check_SalesByCustomers.Properties.Appearance.Options.UseTextOptions = true;
            this.check_SalesByCustomers.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_SalesByCustomers.Properties.AutoWidth = true;
            this.check_SalesByCustomers.Properties.Caption = "Учет продаж по клиентам";
            this.check_SalesByCustomers.Size = new System.Drawing.Size(155, 19);
            this.check_SalesByCustomers.TabIndex = 1;
            // 
            // check_UseCurrency
            // 
            this.check_UseCurrency.Location = new System.Drawing.Point(20, 21);
            this.check_UseCurrency.Name = "check_UseCurrency";
            this.check_UseCurrency.Properties.Appearance.Options.UseTextOptions = true;
            this.check_UseCurrency.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_UseCurrency.Properties.AutoWidth = true;
            this.check_UseCurrency.Properties.Caption = "Валютные операции";
            this.check_UseCurrency.Size = new System.Drawing.Size(126, 19);
            this.check_UseCurrency.TabIndex = 0;
            this.check_UseCurrency.CheckedChanged += new System.EventHandler(this.check_UseCurrency_CheckedChanged);
            // 
            // check_FixedSellPrice
            // 
            this.check_FixedSellPrice.Location = new System.Drawing.Point(21, 42);
            this.check_FixedSellPrice.Name = "check_FixedSellPrice";
            this.check_FixedSellPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.check_FixedSellPrice.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_FixedSellPrice.Properties.AutoWidth = true;
            this.check_FixedSellPrice.Properties.Caption = "Фиксированная продажная цена";
            this.check_FixedSellPrice.Size = new System.Drawing.Size(188, 19);
            this.check_FixedSellPrice.TabIndex = 0;
            this.check_FixedSellPrice.CheckedChanged += new System.EventHandler(this.check_FixedSellPrice_CheckedChanged);
            // 
            // lookUp_SalesTypes
            // 
            this.lookUp_SalesTypes.Location = new System.Drawing.Point(143, 235);
            this.lookUp_SalesTypes.Name = "lookUp_SalesTypes";
            this.lookUp_SalesTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_SalesTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name")});
            this.lookUp_SalesTypes.Properties.NullText = "";
            this.lookUp_SalesTypes.Properties.ShowFooter = false;
            this.lookUp_SalesTypes.Properties.ShowHeader = false;
            this.lookUp_SalesTypes.Properties.ShowLines = false;
            this.lookUp_SalesTypes.Size = new System.Drawing.Size(129, 20);
            this.lookUp_SalesTypes.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 238);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Метод учета товаров";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(20, 271);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(117, 33);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Минимальная наценка для скидки";
            // 
            // calc_ProportionOfMarkupDiscount
            // 
            this.calc_ProportionOfMarkupDiscount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calc_ProportionOfMarkupDiscount.Location = new System.Drawing.Point(143, 272);
            this.calc_ProportionOfMarkupDiscount.Name = "calc_ProportionOfMarkupDiscount";
            this.calc_ProportionOfMarkupDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_ProportionOfMarkupDiscount.Size = new System.Drawing.Size(129, 20);
            this.calc_ProportionOfMarkupDiscount.TabIndex = 7;
            this.calc_ProportionOfMarkupDiscount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.calc_ProportionOfMarkupDiscount_EditValueChanging);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(662, 508);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.page_Services});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.check_VAT);
            this.xtraTabPage1.Controls.Add(this.check_RecipeProduct);
            this.xtraTabPage1.Controls.Add(this.check_FactoryPrice);
            this.xtraTabPage1.Controls.Add(this.check_IdentityCode);
            this.xtraTabPage1.Controls.Add(this.check_ProductMark);
            this.xtraTabPage1.Controls.Add(this.check_Extra2);
            this.xtraTabPage1.Controls.Add(this.text_Extra2);
            this.xtraTabPage1.Controls.Add(this.text_Extra1);
            this.xtraTabPage1.Controls.Add(this.check_Volume);
            this.xtraTabPage1.Controls.Add(this.check_Weight);
            this.xtraTabPage1.Controls.Add(this.check_WholeSalePrice);
            this.xtraTabPage1.Controls.Add(this.check_Modification);
            this.xtraTabPage1.Controls.Add(this.check_MinimumBalance);
            this.xtraTabPage1.Controls.Add(this.checkEditMaxPrice);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SingleProduct);
            this.xtraTabPage1.Controls.Add(this.ShowFactoryCheckBox);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ProductGroup);
            this.xtraTabPage1.Controls.Add(this.CountryCheckBox);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Notes);
            this.xtraTabPage1.Controls.Add(this.CerttificateDateCheckBox);
            this.xtraTabPage1.Controls.Add(this.ExpireDateCheckBox);
            this.xtraTabPage1.Controls.Add(this.check_Extra1);
            this.xtraTabPage1.Controls.Add(this.BarcodeCheckBox);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(656, 480);
            this.xtraTabPage1.Text = "Параметры товара";
            // 
            // check_VAT
            // 
            this.check_VAT.Location = new System.Drawing.Point(20, 179);
            this.check_VAT.Name = "check_VAT";
            this.check_VAT.Properties.Caption = "НДС";
            this.check_VAT.Size = new System.Drawing.Size(155, 19);
            this.check_VAT.TabIndex = 7;
            // 
            // check_RecipeProduct
            // 
            this.check_RecipeProduct.Location = new System.Drawing.Point(307, 133);
            this.check_RecipeProduct.Name = "check_RecipeProduct";
            this.check_RecipeProduct.Properties.Caption = "Рецептурный товар";
            this.check_RecipeProduct.Size = new System.Drawing.Size(155, 19);
            this.check_RecipeProduct.TabIndex = 22;
            // 
            // check_FactoryPrice
            // 
            this.check_FactoryPrice.Location = new System.Drawing.Point(20, 224);
            this.check_FactoryPrice.Name = "check_FactoryPrice";
            this.check_FactoryPrice.Properties.Caption = "Базовая цена";
            this.check_FactoryPrice.Size = new System.Drawing.Size(155, 19);
            this.check_FactoryPrice.TabIndex = 9;
            // 
            // check_IdentityCode
            // 
            this.check_IdentityCode.Location = new System.Drawing.Point(20, 156);
            this.check_IdentityCode.Name = "check_IdentityCode";
            this.check_IdentityCode.Properties.Caption = "ИКПУ";
            this.check_IdentityCode.Size = new System.Drawing.Size(155, 19);
            this.check_IdentityCode.TabIndex = 6;
            // 
            // check_ProductMark
            // 
            this.check_ProductMark.Location = new System.Drawing.Point(20, 337);
            this.check_ProductMark.Name = "check_ProductMark";
            this.check_ProductMark.Properties.Caption = "Метка";
            this.check_ProductMark.Size = new System.Drawing.Size(155, 19);
            this.check_ProductMark.TabIndex = 14;
            // 
            // check_Extra2
            // 
            this.check_Extra2.Location = new System.Drawing.Point(307, 111);
            this.check_Extra2.Name = "check_Extra2";
            this.check_Extra2.Properties.Caption = "Доп. поля 2";
            this.check_Extra2.Size = new System.Drawing.Size(97, 19);
            this.check_Extra2.TabIndex = 20;
            // 
            // text_Extra2
            // 
            this.text_Extra2.EditValue = "Номер сертификата";
            this.text_Extra2.Location = new System.Drawing.Point(409, 113);
            this.text_Extra2.Name = "text_Extra2";
            this.text_Extra2.Size = new System.Drawing.Size(146, 20);
            this.text_Extra2.TabIndex = 21;
            // 
            // text_Extra1
            // 
            this.text_Extra1.EditValue = "Серия сертификата";
            this.text_Extra1.Location = new System.Drawing.Point(409, 88);
            this.text_Extra1.Name = "text_Extra1";
            this.text_Extra1.Size = new System.Drawing.Size(146, 20);
            this.text_Extra1.TabIndex = 19;
            // 
            // check_Volume
            // 
            this.check_Volume.Location = new System.Drawing.Point(307, 43);
            this.check_Volume.Name = "check_Volume";
            this.check_Volume.Properties.Caption = "Объем";
            this.check_Volume.Size = new System.Drawing.Size(155, 19);
            this.check_Volume.TabIndex = 16;
            // 
            // check_Weight
            // 
            this.check_Weight.Location = new System.Drawing.Point(307, 21);
            this.check_Weight.Name = "check_Weight";
            this.check_Weight.Properties.Caption = "Вес";
            this.check_Weight.Size = new System.Drawing.Size(155, 19);
            this.check_Weight.TabIndex = 15;
            // 
            // check_WholeSalePrice
            // 
            this.check_WholeSalePrice.Location = new System.Drawing.Point(20, 246);
            this.check_WholeSalePrice.Name = "check_WholeSalePrice";
            this.check_WholeSalePrice.Properties.Caption = "Оптовая цена";
            this.check_WholeSalePrice.Size = new System.Drawing.Size(155, 19);
            this.check_WholeSalePrice.TabIndex = 10;
            // 
            // check_Modification
            // 
            this.check_Modification.Location = new System.Drawing.Point(20, 314);
            this.check_Modification.Name = "check_Modification";
            this.check_Modification.Properties.Caption = "Модификация товара";
            this.check_Modification.Size = new System.Drawing.Size(155, 19);
            this.check_Modification.TabIndex = 13;
            // 
            // check_MinimumBalance
            // 
            this.check_MinimumBalance.Location = new System.Drawing.Point(20, 291);
            this.check_MinimumBalance.Name = "check_MinimumBalance";
            this.check_MinimumBalance.Properties.Caption = "Неснижаемый остаток";
            this.check_MinimumBalance.Size = new System.Drawing.Size(155, 19);
            this.check_MinimumBalance.TabIndex = 12;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.check_ShowZeroQuantityProducts);
            this.xtraTabPage2.Controls.Add(this.check_ShowBuyPriceInCashierRest);
            this.xtraTabPage2.Controls.Add(this.check_SoundOnInsertProductToDocument);
            this.xtraTabPage2.Controls.Add(this.ShowReturnGoodsDocumentButtonCheckBox);
            this.xtraTabPage2.Controls.Add(this.check_CanCashierPrintChequeWithoutPayment);
            this.xtraTabPage2.Controls.Add(this.check_IsRestGrouped);
            this.xtraTabPage2.Controls.Add(this.check_ShowNumpad);
            this.xtraTabPage2.Controls.Add(this.showChequesCheckEdit);
            this.xtraTabPage2.Controls.Add(this.check_ShowRest);
            this.xtraTabPage2.Controls.Add(this.SellExpiredProductCheckBox);
            this.xtraTabPage2.Controls.Add(this.ShowCashInCashierCheckBox);
            this.xtraTabPage2.Controls.Add(this.identityCheckEdit);
            this.xtraTabPage2.Controls.Add(this.SessionInformationEncashmentCheckBox);
            this.xtraTabPage2.Controls.Add(this.flowFormShowCheckEdit);
            this.xtraTabPage2.Controls.Add(this.SessionInformationReturnGoodsCashCheckBox);
            this.xtraTabPage2.Controls.Add(this.ShowReturnGoodsButtonCheckBox);
            this.xtraTabPage2.Controls.Add(this.ShowSessionInformationCashCheckBox);
            this.xtraTabPage2.Controls.Add(this.ShowSessionInformationButtonCheckBOx);
            this.xtraTabPage2.Controls.Add(this.ShowSessionInformationATMCheckBox);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(656, 480);
            this.xtraTabPage2.Text = "Касса";
            // 
            // check_ShowZeroQuantityProducts
            // 
            this.check_ShowZeroQuantityProducts.Location = new System.Drawing.Point(20, 289);
            this.check_ShowZeroQuantityProducts.Name = "check_ShowZeroQuantityProducts";
            this.check_ShowZeroQuantityProducts.Properties.Appearance.Options.UseTextOptions = true;
            this.check_ShowZeroQuantityProducts.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_ShowZeroQuantityProducts.Properties.AutoWidth = true;
            this.check_ShowZeroQuantityProducts.Properties.Caption = "Показать товары в остатке, которых нет в наличии";
            this.check_ShowZeroQuantityProducts.Size = new System.Drawing.Size(290, 19);
            this.check_ShowZeroQuantityProducts.TabIndex = 18;
            // 
            // check_ShowBuyPriceInCashierRest
            // 
            this.check_ShowBuyPriceInCashierRest.Location = new System.Drawing.Point(20, 266);
            this.check_ShowBuyPriceInCashierRest.Name = "check_ShowBuyPriceInCashierRest";
            this.check_ShowBuyPriceInCashierRest.Properties.Appearance.Options.UseTextOptions = true;
            this.check_ShowBuyPriceInCashierRest.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_ShowBuyPriceInCashierRest.Properties.AutoWidth = true;
            this.check_ShowBuyPriceInCashierRest.Properties.Caption = "Показать покупную цену в остатке";
            this.check_ShowBuyPriceInCashierRest.Size = new System.Drawing.Size(204, 19);
            this.check_ShowBuyPriceInCashierRest.TabIndex = 10;
            // 
            // check_SoundOnInsertProductToDocument
            // 
            this.check_SoundOnInsertProductToDocument.Location = new System.Drawing.Point(20, 111);
            this.check_SoundOnInsertProductToDocument.Name = "check_SoundOnInsertProductToDocument";
            this.check_SoundOnInsertProductToDocument.Properties.Appearance.Options.UseTextOptions = true;
            this.check_SoundOnInsertProductToDocument.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check_SoundOnInsertProductToDocument.Properties.AutoWidth = true;
            this.check_SoundOnInsertProductToDocument.Properties.Caption = "Звук при добавлении товара в чек";
            this.check_SoundOnInsertProductToDocument.Size = new System.Drawing.Size(200, 19);
            this.check_SoundOnInsertProductToDocument.TabIndex = 4;
            // 
            // ShowReturnGoodsDocumentButtonCheckBox
            // 
            this.ShowReturnGoodsDocumentButtonCheckBox.Location = new System.Drawing.Point(20, 198);
            this.ShowReturnGoodsDocumentButtonCheckBox.Name = "ShowReturnGoodsDocumentButtonCheckBox";
            this.ShowReturnGoodsDocumentButtonCheckBox.Properties.Caption = "Возврат товара: Документ возврат";
            this.ShowReturnGoodsDocumentButtonCheckBox.Size = new System.Drawing.Size(211, 19);
            this.ShowReturnGoodsDocumentButtonCheckBox.TabIndex = 7;
            // 
            // check_CanCashierPrintChequeWithoutPayment
            // 
            this.check_CanCashierPrintChequeWithoutPayment.Location = new System.Drawing.Point(20, 88);
            this.check_CanCashierPrintChequeWithoutPayment.Name = "check_CanCashierPrintChequeWithoutPayment";
            this.check_CanCashierPrintChequeWithoutPayment.Properties.Appearance.Options.UseTextOptions = true;
            this.check_CanCashierPrintChequeWithoutPayment.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check_CanCashierPrintChequeWithoutPayment.Properties.AutoWidth = true;
            this.check_CanCashierPrintChequeWithoutPayment.Properties.Caption = "Разрешить печать чеков без оплаты";
            this.check_CanCashierPrintChequeWithoutPayment.Size = new System.Drawing.Size(210, 19);
            this.check_CanCashierPrintChequeWithoutPayment.TabIndex = 3;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelControl14);
            this.xtraTabPage3.Controls.Add(this.combo_SellPriceAlternativeCurrency);
            this.xtraTabPage3.Controls.Add(this.check_ShowAlternativeCurrencySellPrice);
            this.xtraTabPage3.Controls.Add(this.check_AllowNegativeSales);
            this.xtraTabPage3.Controls.Add(this.check_AllowNegativeQuantityInBasket);
            this.xtraTabPage3.Controls.Add(this.groupControl10);
            this.xtraTabPage3.Controls.Add(this.labelControl10);
            this.xtraTabPage3.Controls.Add(this.combo_BonusChargeMethod);
            this.xtraTabPage3.Controls.Add(this.groupControl6);
            this.xtraTabPage3.Controls.Add(this.check_InstallmentPlan);
            this.xtraTabPage3.Controls.Add(this.groupControl5);
            this.xtraTabPage3.Controls.Add(this.check_UseCurrency);
            this.xtraTabPage3.Controls.Add(this.lookUp_SalesTypes);
            this.xtraTabPage3.Controls.Add(this.check_SalesByCustomers);
            this.xtraTabPage3.Controls.Add(this.labelControl3);
            this.xtraTabPage3.Controls.Add(this.calc_ProportionOfMarkupDiscount);
            this.xtraTabPage3.Controls.Add(this.labelControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(656, 480);
            this.xtraTabPage3.Text = "Настройка продаж";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(101, 70);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(39, 13);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "Валюта";
            // 
            // combo_SellPriceAlternativeCurrency
            // 
            this.combo_SellPriceAlternativeCurrency.Location = new System.Drawing.Point(143, 67);
            this.combo_SellPriceAlternativeCurrency.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.combo_SellPriceAlternativeCurrency.Name = "combo_SellPriceAlternativeCurrency";
            this.combo_SellPriceAlternativeCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_SellPriceAlternativeCurrency.Size = new System.Drawing.Size(123, 20);
            this.combo_SellPriceAlternativeCurrency.TabIndex = 13;
            // 
            // check_ShowAlternativeCurrencySellPrice
            // 
            this.check_ShowAlternativeCurrencySellPrice.Location = new System.Drawing.Point(20, 42);
            this.check_ShowAlternativeCurrencySellPrice.Name = "check_ShowAlternativeCurrencySellPrice";
            this.check_ShowAlternativeCurrencySellPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.check_ShowAlternativeCurrencySellPrice.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check_ShowAlternativeCurrencySellPrice.Properties.AutoWidth = true;
            this.check_ShowAlternativeCurrencySellPrice.Properties.Caption = "Показать в остатке цену продажи в валюте ";
            this.check_ShowAlternativeCurrencySellPrice.Size = new System.Drawing.Size(249, 19);
            this.check_ShowAlternativeCurrencySellPrice.TabIndex = 12;
            // 
            // check_AllowNegativeSales
            // 
            this.check_AllowNegativeSales.Location = new System.Drawing.Point(20, 178);
            this.check_AllowNegativeSales.Name = "check_AllowNegativeSales";
            this.check_AllowNegativeSales.Properties.Appearance.Options.UseTextOptions = true;
            this.check_AllowNegativeSales.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_AllowNegativeSales.Properties.AutoWidth = true;
            this.check_AllowNegativeSales.Properties.Caption = "Разрешить продавать в минус";
            this.check_AllowNegativeSales.Size = new System.Drawing.Size(176, 19);
            this.check_AllowNegativeSales.TabIndex = 4;
            // 
            // check_AllowNegativeQuantityInBasket
            // 
            this.check_AllowNegativeQuantityInBasket.Location = new System.Drawing.Point(20, 155);
            this.check_AllowNegativeQuantityInBasket.Name = "check_AllowNegativeQuantityInBasket";
            this.check_AllowNegativeQuantityInBasket.Properties.Appearance.Options.UseTextOptions = true;
            this.check_AllowNegativeQuantityInBasket.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_AllowNegativeQuantityInBasket.Properties.AutoWidth = true;
            this.check_AllowNegativeQuantityInBasket.Properties.Caption = "Разрешить отрицательное количество в чеки";
            this.check_AllowNegativeQuantityInBasket.Size = new System.Drawing.Size(256, 19);
            this.check_AllowNegativeQuantityInBasket.TabIndex = 3;
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.spin_VAT);
            this.groupControl10.Controls.Add(this.labelControl13);
            this.groupControl10.Controls.Add(this.button_SetProductsVAT);
            this.groupControl10.Location = new System.Drawing.Point(304, 325);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(323, 70);
            this.groupControl10.TabIndex = 10;
            this.groupControl10.Text = "Ставки НДС для товаров";
            // 
            // spin_VAT
            // 
            this.spin_VAT.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spin_VAT.Location = new System.Drawing.Point(17, 40);
            this.spin_VAT.Name = "spin_VAT";
            this.spin_VAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_VAT.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.spin_VAT.Size = new System.Drawing.Size(89, 20);
            this.spin_VAT.TabIndex = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(112, 43);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(11, 13);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Text = "%";
            // 
            // button_SetProductsVAT
            // 
            this.button_SetProductsVAT.Location = new System.Drawing.Point(135, 37);
            this.button_SetProductsVAT.Name = "button_SetProductsVAT";
            this.button_SetProductsVAT.Size = new System.Drawing.Size(173, 23);
            this.button_SetProductsVAT.TabIndex = 1;
            this.button_SetProductsVAT.Text = "Установить для всего товара";
            this.button_SetProductsVAT.Click += new System.EventHandler(this.button_SetProductsVAT_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(20, 308);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(117, 26);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Тип начисления бонусов";
            // 
            // combo_BonusChargeMethod
            // 
            this.combo_BonusChargeMethod.EditValue = "От суммы со скидкой";
            this.combo_BonusChargeMethod.Location = new System.Drawing.Point(143, 305);
            this.combo_BonusChargeMethod.Name = "combo_BonusChargeMethod";
            this.combo_BonusChargeMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_BonusChargeMethod.Properties.Items.AddRange(new object[] {
            "От общей суммы",
            "От суммы со скидкой",
            "От себестоимости",
            "От валовой прибыли"});
            this.combo_BonusChargeMethod.Size = new System.Drawing.Size(129, 20);
            this.combo_BonusChargeMethod.TabIndex = 8;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl6);
            this.groupControl6.Controls.Add(this.radio_MinimalSellPriceType);
            this.groupControl6.Controls.Add(this.check_FixedSellPrice);
            this.groupControl6.Location = new System.Drawing.Point(304, 24);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(323, 222);
            this.groupControl6.TabIndex = 9;
            this.groupControl6.Text = "Цена продажи";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(21, 81);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(147, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Минимальная цена продажи:";
            // 
            // radio_MinimalSellPriceType
            // 
            this.radio_MinimalSellPriceType.EditValue = 0;
            this.radio_MinimalSellPriceType.Location = new System.Drawing.Point(21, 100);
            this.radio_MinimalSellPriceType.Name = "radio_MinimalSellPriceType";
            this.radio_MinimalSellPriceType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radio_MinimalSellPriceType.Properties.Appearance.Options.UseBackColor = true;
            this.radio_MinimalSellPriceType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radio_MinimalSellPriceType.Properties.ColumnIndent = 1;
            this.radio_MinimalSellPriceType.Properties.Columns = 1;
            this.radio_MinimalSellPriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Макс. покупная цена товара (Из партии остатка)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Покупная цена товара (Текущая партия)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Покупная цена товара (Последний приход)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Не ограничена")});
            this.radio_MinimalSellPriceType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.radio_MinimalSellPriceType.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            this.radio_MinimalSellPriceType.Size = new System.Drawing.Size(294, 113);
            this.radio_MinimalSellPriceType.TabIndex = 2;
            // 
            // check_InstallmentPlan
            // 
            this.check_InstallmentPlan.Location = new System.Drawing.Point(20, 133);
            this.check_InstallmentPlan.Name = "check_InstallmentPlan";
            this.check_InstallmentPlan.Properties.Appearance.Options.UseTextOptions = true;
            this.check_InstallmentPlan.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.check_InstallmentPlan.Properties.AutoWidth = true;
            this.check_InstallmentPlan.Properties.Caption = "Рассрочка";
            this.check_InstallmentPlan.Size = new System.Drawing.Size(74, 19);
            this.check_InstallmentPlan.TabIndex = 2;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl5);
            this.groupControl5.Controls.Add(this.text_AnotherPaymentName);
            this.groupControl5.Controls.Add(this.check_UseAnotherPayment);
            this.groupControl5.Location = new System.Drawing.Point(304, 251);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(323, 68);
            this.groupControl5.TabIndex = 9;
            this.groupControl5.Text = "Дополнительный способ оплаты";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(61, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Название";
            // 
            // text_AnotherPaymentName
            // 
            this.text_AnotherPaymentName.Location = new System.Drawing.Point(112, 36);
            this.text_AnotherPaymentName.Name = "text_AnotherPaymentName";
            this.text_AnotherPaymentName.Size = new System.Drawing.Size(197, 20);
            this.text_AnotherPaymentName.TabIndex = 2;
            // 
            // check_UseAnotherPayment
            // 
            this.check_UseAnotherPayment.Location = new System.Drawing.Point(17, 35);
            this.check_UseAnotherPayment.Name = "check_UseAnotherPayment";
            this.check_UseAnotherPayment.Properties.Caption = "";
            this.check_UseAnotherPayment.Size = new System.Drawing.Size(27, 19);
            this.check_UseAnotherPayment.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.button_ChequeBarcodePrefix);
            this.xtraTabPage4.Controls.Add(this.button_ProductBarcodePrefix);
            this.xtraTabPage4.Controls.Add(this.labelControl16);
            this.xtraTabPage4.Controls.Add(this.labelControl15);
            this.xtraTabPage4.Controls.Add(this.groupControl3);
            this.xtraTabPage4.Controls.Add(this.check_GenerateBarcodeEAN13);
            this.xtraTabPage4.Controls.Add(this.groupControl4);
            this.xtraTabPage4.Controls.Add(this.groupControl2);
            this.xtraTabPage4.Controls.Add(this.calc_ProductBarcodePrefix);
            this.xtraTabPage4.Controls.Add(this.calc_ChequeBarcodePrefix);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(656, 480);
            this.xtraTabPage4.Text = "Системные настройки";
            // 
            // button_ChequeBarcodePrefix
            // 
            this.button_ChequeBarcodePrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_ChequeBarcodePrefix.Location = new System.Drawing.Point(266, 77);
            this.button_ChequeBarcodePrefix.Name = "button_ChequeBarcodePrefix";
            this.button_ChequeBarcodePrefix.Size = new System.Drawing.Size(100, 23);
            this.button_ChequeBarcodePrefix.TabIndex = 17;
            this.button_ChequeBarcodePrefix.Text = "По умолчанию";
            this.button_ChequeBarcodePrefix.Click += new System.EventHandler(this.button_ChequeBarcodePrefix_Click);
            // 
            // button_ProductBarcodePrefix
            // 
            this.button_ProductBarcodePrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_ProductBarcodePrefix.Location = new System.Drawing.Point(266, 51);
            this.button_ProductBarcodePrefix.Name = "button_ProductBarcodePrefix";
            this.button_ProductBarcodePrefix.Size = new System.Drawing.Size(100, 23);
            this.button_ProductBarcodePrefix.TabIndex = 16;
            this.button_ProductBarcodePrefix.Text = "По умолчанию";
            this.button_ProductBarcodePrefix.Click += new System.EventHandler(this.button_ProductBarcodePrefix_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(39, 56);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(153, 13);
            this.labelControl16.TabIndex = 15;
            this.labelControl16.Text = "Префикс штрих-кода товаров";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(21, 82);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(172, 13);
            this.labelControl15.TabIndex = 13;
            this.labelControl15.Text = "Префикс штрих-кода документов";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.combo_ChequePrinters);
            this.groupControl3.Controls.Add(this.combo_PreChequePrinters);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Location = new System.Drawing.Point(357, 129);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(262, 100);
            this.groupControl3.TabIndex = 11;
            this.groupControl3.Text = "Принтеры для печати";
            // 
            // combo_ChequePrinters
            // 
            this.combo_ChequePrinters.Location = new System.Drawing.Point(80, 36);
            this.combo_ChequePrinters.Name = "combo_ChequePrinters";
            this.combo_ChequePrinters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_ChequePrinters.Size = new System.Drawing.Size(143, 20);
            this.combo_ChequePrinters.TabIndex = 0;
            // 
            // combo_PreChequePrinters
            // 
            this.combo_PreChequePrinters.Location = new System.Drawing.Point(80, 62);
            this.combo_PreChequePrinters.Name = "combo_PreChequePrinters";
            this.combo_PreChequePrinters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_PreChequePrinters.Size = new System.Drawing.Size(143, 20);
            this.combo_PreChequePrinters.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(55, 39);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(19, 13);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "Чек";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(37, 65);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(37, 13);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "Пречек";
            // 
            // check_GenerateBarcodeEAN13
            // 
            this.check_GenerateBarcodeEAN13.Location = new System.Drawing.Point(20, 21);
            this.check_GenerateBarcodeEAN13.Name = "check_GenerateBarcodeEAN13";
            this.check_GenerateBarcodeEAN13.Properties.Caption = "Авто генерация штрих-кода в формате EAN-13";
            this.check_GenerateBarcodeEAN13.Size = new System.Drawing.Size(268, 19);
            this.check_GenerateBarcodeEAN13.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.look_CurrencySymbol);
            this.groupControl4.Controls.Add(this.label_CurrencyFormatDemo);
            this.groupControl4.Controls.Add(this.combo_DecimalDigits);
            this.groupControl4.Location = new System.Drawing.Point(20, 129);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(331, 191);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Денежный формат";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(19, 119);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(41, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Пример:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(19, 67);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(148, 13);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "Десятичные цифры валюты:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(85, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Символ валюты:";
            // 
            // look_CurrencySymbol
            // 
            this.look_CurrencySymbol.Location = new System.Drawing.Point(110, 38);
            this.look_CurrencySymbol.Name = "look_CurrencySymbol";
            this.look_CurrencySymbol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_CurrencySymbol.Properties.Items.AddRange(new object[] {
            "",
            "сўм",
            "so'm",
            "сум"});
            this.look_CurrencySymbol.Size = new System.Drawing.Size(199, 20);
            this.look_CurrencySymbol.TabIndex = 1;
            this.look_CurrencySymbol.SelectedIndexChanged += new System.EventHandler(this.look_CurrencySymbol_SelectedIndexChanged);
            // 
            // label_CurrencyFormatDemo
            // 
            this.label_CurrencyFormatDemo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_CurrencyFormatDemo.Appearance.Options.UseFont = true;
            this.label_CurrencyFormatDemo.Location = new System.Drawing.Point(104, 119);
            this.label_CurrencyFormatDemo.Name = "label_CurrencyFormatDemo";
            this.label_CurrencyFormatDemo.Size = new System.Drawing.Size(86, 13);
            this.label_CurrencyFormatDemo.TabIndex = 1;
            this.label_CurrencyFormatDemo.Text = "123 456 789.11";
            // 
            // combo_DecimalDigits
            // 
            this.combo_DecimalDigits.EditValue = "0";
            this.combo_DecimalDigits.Location = new System.Drawing.Point(173, 64);
            this.combo_DecimalDigits.Name = "combo_DecimalDigits";
            this.combo_DecimalDigits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_DecimalDigits.Properties.Items.AddRange(new object[] {
            "0",
            "2",
            "4"});
            this.combo_DecimalDigits.Size = new System.Drawing.Size(136, 20);
            this.combo_DecimalDigits.TabIndex = 2;
            this.combo_DecimalDigits.SelectedIndexChanged += new System.EventHandler(this.combo_MoneyFormat_SelectedIndexChanged);
            this.combo_DecimalDigits.TextChanged += new System.EventHandler(this.combo_MoneyFormat_TextChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.calcEdit1);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Location = new System.Drawing.Point(357, 235);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(262, 85);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Автозакрытие приложения";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(122, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(101, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = " минут бездействия";
            // 
            // calc_ProductBarcodePrefix
            // 
            this.calc_ProductBarcodePrefix.EditValue = new decimal(new int[] { 27, 0, 0, 0 });
            this.calc_ProductBarcodePrefix.Location = new System.Drawing.Point(199, 53);
            this.calc_ProductBarcodePrefix.Name = "calc_ProductBarcodePrefix";
            this.calc_ProductBarcodePrefix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_ProductBarcodePrefix.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.calc_ProductBarcodePrefix.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.calc_ProductBarcodePrefix.Properties.MinValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.calc_ProductBarcodePrefix.Size = new System.Drawing.Size(61, 20);
            this.calc_ProductBarcodePrefix.TabIndex = 14;
            // 
            // calc_ChequeBarcodePrefix
            // 
            this.calc_ChequeBarcodePrefix.EditValue = new decimal(new int[] { 22, 0, 0, 0 });
            this.calc_ChequeBarcodePrefix.Location = new System.Drawing.Point(199, 79);
            this.calc_ChequeBarcodePrefix.Name = "calc_ChequeBarcodePrefix";
            this.calc_ChequeBarcodePrefix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_ChequeBarcodePrefix.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.calc_ChequeBarcodePrefix.Properties.MaxLength = 10;
            this.calc_ChequeBarcodePrefix.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.calc_ChequeBarcodePrefix.Size = new System.Drawing.Size(61, 20);
            this.calc_ChequeBarcodePrefix.TabIndex = 12;
            // 
            // page_Services
            // 
            this.page_Services.Controls.Add(this.groupControl9);
            this.page_Services.Controls.Add(this.groupControl8);
            this.page_Services.Controls.Add(this.groupControl7);
            this.page_Services.Name = "page_Services";
            this.page_Services.Size = new System.Drawing.Size(656, 480);
            this.page_Services.Text = "Сервисы";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.hyperlink_EzkizSettings);
            this.groupControl9.Controls.Add(this.check_UseEskiz);
            this.groupControl9.Location = new System.Drawing.Point(20, 231);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(266, 98);
            this.groupControl9.TabIndex = 9;
            this.groupControl9.Text = "Сервис информирования клиентов";
            // 
            // hyperlink_EzkizSettings
            // 
            this.hyperlink_EzkizSettings.Location = new System.Drawing.Point(37, 57);
            this.hyperlink_EzkizSettings.Name = "hyperlink_EzkizSettings";
            this.hyperlink_EzkizSettings.Size = new System.Drawing.Size(102, 13);
            this.hyperlink_EzkizSettings.TabIndex = 1;
            this.hyperlink_EzkizSettings.Text = "Профил eskiz.uz/sms";
            this.hyperlink_EzkizSettings.Click += new System.EventHandler(this.hyperlink_EzkizSettings_Click);
            // 
            // check_UseEskiz
            // 
            this.check_UseEskiz.Location = new System.Drawing.Point(21, 32);
            this.check_UseEskiz.Name = "check_UseEskiz";
            this.check_UseEskiz.Properties.Caption = "Сервис СМС-рассылки";
            this.check_UseEskiz.Size = new System.Drawing.Size(152, 19);
            this.check_UseEskiz.TabIndex = 0;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.link_SyncSettings);
            this.groupControl8.Controls.Add(this.check_UseSync);
            this.groupControl8.Location = new System.Drawing.Point(20, 21);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(266, 98);
            this.groupControl8.TabIndex = 8;
            this.groupControl8.Text = "Синхронизация с my.cloudsync.example";
            // 
            // link_SyncSettings
            // 
            this.link_SyncSettings.Location = new System.Drawing.Point(39, 57);
            this.link_SyncSettings.Name = "link_SyncSettings";
            this.link_SyncSettings.Size = new System.Drawing.Size(54, 13);
            this.link_SyncSettings.TabIndex = 1;
            this.link_SyncSettings.Text = "Настройка";
            this.link_SyncSettings.Click += new System.EventHandler(this.link_SyncSettings_Click);
            // 
            // check_UseSync
            // 
            this.check_UseSync.Location = new System.Drawing.Point(20, 32);
            this.check_UseSync.Name = "check_UseSync";
            this.check_UseSync.Properties.Caption = "Использовать";
            this.check_UseSync.Size = new System.Drawing.Size(218, 19);
            this.check_UseSync.TabIndex = 0;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.check_UseDidox);
            this.groupControl7.Controls.Add(this.hyper_DidoxProfile);
            this.groupControl7.Location = new System.Drawing.Point(20, 125);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(266, 100);
            this.groupControl7.TabIndex = 7;
            this.groupControl7.Text = "Обмен эл. документами через Didox.uz";
            // 
            // check_UseDidox
            // 
            this.check_UseDidox.Location = new System.Drawing.Point(19, 32);
            this.check_UseDidox.Name = "check_UseDidox";
            this.check_UseDidox.Properties.Caption = "Использовать";
            this.check_UseDidox.Size = new System.Drawing.Size(218, 19);
            this.check_UseDidox.TabIndex = 0;
            // 
            // hyper_DidoxProfile
            // 
            this.hyper_DidoxProfile.Location = new System.Drawing.Point(39, 60);
            this.hyper_DidoxProfile.Name = "hyper_DidoxProfile";
            this.hyper_DidoxProfile.Size = new System.Drawing.Size(69, 13);
            this.hyper_DidoxProfile.TabIndex = 1;
            this.hyper_DidoxProfile.Text = "Профил Didox";
            this.hyper_DidoxProfile.Click += new System.EventHandler(this.hyper_DidoxProfile_Click);
            // 
            // currencyBindingSource
            // 
            this.currencyBindingSource.DataSource = typeof(TelneVik.Data.Currency);
            // 
            // button_BarcodeReaders
            // 
            this.button_BarcodeReaders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_BarcodeReaders.Location = new System.Drawing.Point(119, 526);
            this.button_BarcodeReaders.Name = "button_BarcodeReaders";
            this.button_BarcodeReaders.Size = new System.Drawing.Size(143, 23);
            this.button_BarcodeReaders.TabIndex = 2;
            this.button_BarcodeReaders.Text = "Сканер штрих-кодов";
            this.button_BarcodeReaders.Click += new System.EventHandler(this.button_BarcodeReaders_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.button_BarcodeReaders);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.checkLicenseSimpleButton);
            this.Controls.Add(this.SaveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.check_IsRestGrouped.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowNumpad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowRest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCashInCashierCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionInformationEncashmentCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionInformationReturnGoodsCashCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSessionInformationCashCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSessionInformationATMCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSessionInformationButtonCheckBOx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowReturnGoodsButtonCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showChequesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flowFormShowCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellExpiredProductCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarcodeCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpireDateCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SingleProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Notes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CerttificateDateCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Extra1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowFactoryCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_SalesByCustomers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_FixedSellPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_SalesTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_ProportionOfMarkupDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_VAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_RecipeProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_FactoryPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_IdentityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ProductMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Extra2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Extra2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Extra1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_WholeSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Modification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_MinimumBalance.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowZeroQuantityProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowBuyPriceInCashierRest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_SoundOnInsertProductToDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowReturnGoodsDocumentButtonCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_CanCashierPrintChequeWithoutPayment.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_SellPriceAlternativeCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ShowAlternativeCurrencySellPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AllowNegativeSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_AllowNegativeQuantityInBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            this.groupControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spin_VAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_BonusChargeMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radio_MinimalSellPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_InstallmentPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_AnotherPaymentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseAnotherPayment.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_ChequePrinters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_PreChequePrinters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_GenerateBarcodeEAN13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_CurrencySymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_DecimalDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calc_ProductBarcodePrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_ChequeBarcodePrefix.Properties)).EndInit();
            this.page_Services.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseEskiz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseSync.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_UseDidox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.CheckEdit ShowCashInCashierCheckBox;
        private DevExpress.XtraEditors.CheckEdit SessionInformationEncashmentCheckBox;
        private DevExpress.XtraEditors.CheckEdit SessionInformationReturnGoodsCashCheckBox;
        private DevExpress.XtraEditors.CheckEdit ShowSessionInformationCashCheckBox;
        private DevExpress.XtraEditors.CheckEdit ShowSessionInformationATMCheckBox;
        private DevExpress.XtraEditors.CheckEdit ShowSessionInformationButtonCheckBOx;
        private DevExpress.XtraEditors.CheckEdit ShowReturnGoodsButtonCheckBox;
        private DevExpress.XtraEditors.CheckEdit SellExpiredProductCheckBox;
        private DevExpress.XtraEditors.SimpleButton CloseButton;
        private DevExpress.XtraEditors.SimpleButton SaveButton;
        private DevExpress.XtraEditors.CheckEdit BarcodeCheckBox;
        private DevExpress.XtraEditors.CheckEdit ExpireDateCheckBox;
        private DevExpress.XtraEditors.CheckEdit CerttificateDateCheckBox;
        private DevExpress.XtraEditors.CheckEdit check_Extra1;
        private DevExpress.XtraEditors.CheckEdit CountryCheckBox;
        private DevExpress.XtraEditors.CheckEdit ShowFactoryCheckBox;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProductGroup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Notes;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.CheckEdit identityCheckEdit;
        private DevExpress.XtraEditors.CheckEdit flowFormShowCheckEdit;
        private DevExpress.XtraEditors.CheckEdit showChequesCheckEdit;
        private DevExpress.XtraEditors.SimpleButton checkLicenseSimpleButton;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SingleProduct;
        private DevExpress.XtraEditors.CheckEdit checkEditMaxPrice;
        private DevExpress.XtraEditors.CheckEdit check_SalesByCustomers;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calc_ProportionOfMarkupDiscount;
        private DevExpress.XtraEditors.LookUpEdit lookUp_SalesTypes;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit check_ShowRest;
        private DevExpress.XtraEditors.CheckEdit check_ShowNumpad;
        private DevExpress.XtraEditors.CheckEdit check_IsRestGrouped;
        private DevExpress.XtraEditors.CheckEdit check_FixedSellPrice;
        private DevExpress.XtraEditors.CheckEdit check_UseCurrency;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit check_CanCashierPrintChequeWithoutPayment;
        private DevExpress.XtraEditors.ComboBoxEdit look_CurrencySymbol;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl label_CurrencyFormatDemo;
        private DevExpress.XtraEditors.ComboBoxEdit combo_DecimalDigits;
        private DevExpress.XtraEditors.CheckEdit check_MinimumBalance;
        private DevExpress.XtraEditors.CheckEdit check_Modification;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit text_AnotherPaymentName;
        private DevExpress.XtraEditors.CheckEdit check_UseAnotherPayment;
        private DevExpress.XtraEditors.CheckEdit check_InstallmentPlan;
        private DevExpress.XtraEditors.CheckEdit check_WholeSalePrice;
        private DevExpress.XtraEditors.CheckEdit check_Extra2;
        private DevExpress.XtraEditors.TextEdit text_Extra2;
        private DevExpress.XtraEditors.TextEdit text_Extra1;
        private DevExpress.XtraEditors.CheckEdit check_Volume;
        private DevExpress.XtraEditors.CheckEdit check_Weight;
        private DevExpress.XtraEditors.SimpleButton button_BarcodeReaders;
        private DevExpress.XtraEditors.CheckEdit check_ProductMark;
        private DevExpress.XtraEditors.CheckEdit ShowReturnGoodsDocumentButtonCheckBox;
        private DevExpress.XtraEditors.CheckEdit check_GenerateBarcodeEAN13;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.RadioGroup radio_MinimalSellPriceType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraTab.XtraTabPage page_Services;
        private DevExpress.XtraEditors.CheckEdit check_UseSync;
        private System.Windows.Forms.BindingSource currencyBindingSource;
        private DevExpress.XtraEditors.CheckEdit check_VAT;
        private DevExpress.XtraEditors.CheckEdit check_IdentityCode;
        private DevExpress.XtraEditors.CheckEdit check_SoundOnInsertProductToDocument;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ComboBoxEdit combo_ChequePrinters;
        private DevExpress.XtraEditors.ComboBoxEdit combo_PreChequePrinters;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit check_FactoryPrice;
        private DevExpress.XtraEditors.CheckEdit check_UseDidox;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyper_DidoxProfile;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.CheckEdit check_RecipeProduct;
        private DevExpress.XtraEditors.CheckEdit check_ShowBuyPriceInCashierRest;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.CheckEdit check_UseEskiz;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlink_EzkizSettings;
        private DevExpress.XtraEditors.HyperlinkLabelControl link_SyncSettings;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit combo_BonusChargeMethod;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton button_SetProductsVAT;
        private DevExpress.XtraEditors.SpinEdit spin_VAT;
        private DevExpress.XtraEditors.CheckEdit check_AllowNegativeQuantityInBasket;
        private DevExpress.XtraEditors.CheckEdit check_AllowNegativeSales;
        private DevExpress.XtraEditors.CheckEdit check_ShowZeroQuantityProducts;
        private DevExpress.XtraEditors.CheckEdit check_ShowAlternativeCurrencySellPrice;
        private DevExpress.XtraEditors.ComboBoxEdit combo_SellPriceAlternativeCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit calc_ProductBarcodePrefix;
        private DevExpress.XtraEditors.SpinEdit calc_ChequeBarcodePrefix;
        private DevExpress.XtraEditors.SimpleButton button_ChequeBarcodePrefix;
        private DevExpress.XtraEditors.SimpleButton button_ProductBarcodePrefix;
    }
}
