namespace TelneVik.Document
{
    partial class InComeDocumentForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InComeDocumentForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spin_CurrencyRate = new DevExpress.XtraEditors.SpinEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAddButton = new DevExpress.XtraBars.BarButtonItem();
            this.barEditButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDeleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.button_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.menu_ImportFromExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ImportBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exprotBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.button_SaveLayout = new DevExpress.XtraBars.BarButtonItem();
            this.button_EditDocument = new DevExpress.XtraBars.BarButtonItem();
            this.button_Activate = new DevExpress.XtraBars.BarButtonItem();
            this.button_RecalculateTotals = new DevExpress.XtraBars.BarButtonItem();
            this.button_Print = new DevExpress.XtraBars.BarButtonItem();
            this.button_PrintPriceLabel = new DevExpress.XtraBars.BarButtonItem();
            this.button_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.button_NewPayment = new DevExpress.XtraBars.BarButtonItem();
            this.button_Notes = new DevExpress.XtraBars.BarButtonItem();
            this.button_Move = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.dateEditDocumentDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditSuppliers = new DevExpress.XtraEditors.TextEdit();
            this.lup_SettlementCurrency = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Currency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CurrencyRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.DocumentBatchsGridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentBatchGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProductID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBaseCurrencyPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBasePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExtraCharge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWholeSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBaseCurrencySum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBaseSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSellSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWeightSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVolumeSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFactoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCountryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCertificateNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCertificateSeries = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCerttificateDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExpiryDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNotes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImort = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spin_CurrencyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSuppliers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lup_SettlementCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Currency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CurrencyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.spin_CurrencyRate);
            this.layoutControl1.Controls.Add(this.dateEditDocumentDate);
            this.layoutControl1.Controls.Add(this.txtDocumentNumber);
            this.layoutControl1.Controls.Add(this.lookUpEditSuppliers);
            this.layoutControl1.Controls.Add(this.lup_SettlementCurrency);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 34);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(936, 367, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1896, 54);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spin_CurrencyRate
            // 
            this.spin_CurrencyRate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_CurrencyRate.Location = new System.Drawing.Point(1139, 13);
            this.spin_CurrencyRate.Margin = new System.Windows.Forms.Padding(4);
            this.spin_CurrencyRate.MaximumSize = new System.Drawing.Size(150, 0);
            this.spin_CurrencyRate.MenuManager = this.barManager1;
            this.spin_CurrencyRate.MinimumSize = new System.Drawing.Size(150, 0);
            this.spin_CurrencyRate.Name = "spin_CurrencyRate";
            this.spin_CurrencyRate.Properties.DisplayFormat.FormatString = "#.##";
            this.spin_CurrencyRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spin_CurrencyRate.Properties.EditFormat.FormatString = "#.##";
            this.spin_CurrencyRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spin_CurrencyRate.Properties.ReadOnly = true;
            this.spin_CurrencyRate.Size = new System.Drawing.Size(150, 28);
            this.spin_CurrencyRate.StyleController = this.layoutControl1;
            this.spin_CurrencyRate.TabIndex = 5;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAddButton,
            this.barDeleteButton,
            this.barEditButton,
            this.barButtonItem4,
            this.barStaticItem1,
            this.barSubItem1,
            this.ImportBarButtonItem,
            this.exprotBarButtonItem,
            this.button_Refresh,
            this.button_SaveLayout,
            this.menu_ImportFromExcel,
            this.button_Activate,
            this.button_Print,
            this.button_PrintPriceLabel,
            this.button_PrintBarcode,
            this.button_NewPayment,
            this.button_EditDocument,
            this.button_Notes,
            this.button_Move,
            this.button_RecalculateTotals});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 21;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(261, 187);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeleteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_SaveLayout, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_EditDocument, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Activate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_RecalculateTotals, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Print, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_PrintPriceLabel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_PrintBarcode, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_NewPayment, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Notes, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_Move)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Товары";
            // 
            // barAddButton
            // 
            this.barAddButton.Caption = "Добавить";
            this.barAddButton.Id = 0;
            this.barAddButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAddButton.ImageOptions.Image")));
            this.barAddButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAddButton.ImageOptions.LargeImage")));
            this.barAddButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.barAddButton.Name = "barAddButton";
            this.barAddButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddButton_ItemClick);
            // 
            // barEditButton
            // 
            this.barEditButton.Caption = "Изменить";
            this.barEditButton.Id = 2;
            this.barEditButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditButton.ImageOptions.Image")));
            this.barEditButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barEditButton.ImageOptions.LargeImage")));
            this.barEditButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.barEditButton.Name = "barEditButton";
            this.barEditButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditButton_ItemClick);
            // 
            // barDeleteButton
            // 
            this.barDeleteButton.Caption = "Удалить";
            this.barDeleteButton.Id = 1;
            this.barDeleteButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barDeleteButton.ImageOptions.Image")));
            this.barDeleteButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barDeleteButton.ImageOptions.LargeImage")));
            this.barDeleteButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.barDeleteButton.Name = "barDeleteButton";
            this.barDeleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeleteButton_ItemClick);
            // 
            // button_Refresh
            // 
            this.button_Refresh.Caption = "Обновить";
            this.button_Refresh.Id = 9;
            this.button_Refresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Refresh.ImageOptions.Image")));
            this.button_Refresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Refresh.ImageOptions.LargeImage")));
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Refresh_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "Импорт/Экспорт";
            this.barSubItem1.Id = 6;
            this.barSubItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.Image")));
            this.barSubItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.LargeImage")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_ImportFromExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.ImportBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exprotBarButtonItem)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // menu_ImportFromExcel
            // 
            this.menu_ImportFromExcel.Caption = "Импорт из Эксель файла";
            this.menu_ImportFromExcel.Id = 11;
            this.menu_ImportFromExcel.Name = "menu_ImportFromExcel";
            this.menu_ImportFromExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_ImportFromExcel_ItemClick);
            // 
            // ImportBarButtonItem
            // 
            this.ImportBarButtonItem.Caption = "Импорт из Бинарного файла";
            this.ImportBarButtonItem.Id = 7;
            this.ImportBarButtonItem.Name = "ImportBarButtonItem";
            this.ImportBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportBarButtonItem_ItemClick);
            // 
            // exprotBarButtonItem
            // 
            this.exprotBarButtonItem.Caption = "Экспорт в Бинарный файла";
            this.exprotBarButtonItem.Id = 8;
            this.exprotBarButtonItem.Name = "exprotBarButtonItem";
            this.exprotBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exprotBarButtonItem_ItemClick);
            // 
            // button_SaveLayout
            // 
            this.button_SaveLayout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.button_SaveLayout.Caption = "Сохранить изменение внешнего вида пользовательского интерфейса";
            this.button_SaveLayout.Hint = "сохранить изменение внешнего вида пользовательского интерфейса";
            this.button_SaveLayout.Id = 10;
            this.button_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_SaveLayout.ImageOptions.Image")));
            this.button_SaveLayout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_SaveLayout.ImageOptions.LargeImage")));
            this.button_SaveLayout.Name = "button_SaveLayout";
            this.button_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_SaveLayout_ItemClick);
            // 
            // button_EditDocument
            // 
            this.button_EditDocument.Caption = "Редактировать документ";
            this.button_EditDocument.Id = 17;
            this.button_EditDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_EditDocument.ImageOptions.Image")));
            this.button_EditDocument.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_EditDocument.ImageOptions.LargeImage")));
            this.button_EditDocument.Name = "button_EditDocument";
            this.button_EditDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_EditDocument_ItemClick);
            // 
            // button_Activate
            // 
            this.button_Activate.Caption = "Активировать";
            this.button_Activate.Id = 12;
            this.button_Activate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Activate.ImageOptions.Image")));
            this.button_Activate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Activate.ImageOptions.LargeImage")));
            this.button_Activate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F12));
            this.button_Activate.Name = "button_Activate";
            this.button_Activate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Activate_ItemClick);
            // 
            // button_RecalculateTotals
            // 
            this.button_RecalculateTotals.Caption = "Пересчитать итоги";
            this.button_RecalculateTotals.Id = 20;
            this.button_RecalculateTotals.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_RecalculateTotals.ImageOptions.Image")));
            this.button_RecalculateTotals.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_RecalculateTotals.ImageOptions.LargeImage")));
            this.button_RecalculateTotals.Name = "button_RecalculateTotals";
            this.button_RecalculateTotals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_RecalculateTotals_ItemClick);
            // 
            // button_Print
            // 
            this.button_Print.Caption = "Печать";
            this.button_Print.Id = 13;
            this.button_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.Image")));
            this.button_Print.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.LargeImage")));
            this.button_Print.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.button_Print.Name = "button_Print";
            this.button_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Print_ItemClick);
            // 
            // button_PrintPriceLabel
            // 
            this.button_PrintPriceLabel.Caption = "Печатать штрих-код";
            this.button_PrintPriceLabel.Id = 14;
            this.button_PrintPriceLabel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_PrintPriceLabel.ImageOptions.Image")));
            this.button_PrintPriceLabel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_PrintPriceLabel.ImageOptions.LargeImage")));
            this.button_PrintPriceLabel.Name = "button_PrintPriceLabel";
            this.button_PrintPriceLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_PrintPriceLabel_ItemClick);
            // 
            // button_PrintBarcode
            // 
            this.button_PrintBarcode.Caption = "Печатать ценников";
            this.button_PrintBarcode.Id = 15;
            this.button_PrintBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_PrintBarcode.ImageOptions.Image")));
            this.button_PrintBarcode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_PrintBarcode.ImageOptions.LargeImage")));
            this.button_PrintBarcode.Name = "button_PrintBarcode";
            this.button_PrintBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_PrintBarcode_ItemClick);
            // 
            // button_NewPayment
            // 
            this.button_NewPayment.Caption = "Создать платеж";
            this.button_NewPayment.Id = 16;
            this.button_NewPayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_NewPayment.ImageOptions.Image")));
            this.button_NewPayment.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_NewPayment.ImageOptions.LargeImage")));
            this.button_NewPayment.Name = "button_NewPayment";
            this.button_NewPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_NewPayment_ItemClick);
            // 
            // button_Notes
            // 
            this.button_Notes.Caption = "Комментарии";
            this.button_Notes.Id = 18;
            this.button_Notes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Notes.ImageOptions.Image")));
            this.button_Notes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Notes.ImageOptions.LargeImage")));
            this.button_Notes.Name = "button_Notes";
            this.button_Notes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Notes_ItemClick);
            // 
            // button_Move
            // 
            this.button_Move.Caption = "Распределиние товаров по филиалам";
            this.button_Move.Id = 19;
            this.button_Move.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Move.ImageOptions.Image")));
            this.button_Move.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Move.ImageOptions.LargeImage")));
            this.button_Move.Name = "button_Move";
            this.button_Move.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Move_ItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 3";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Добавить: F1; Изменить: F4; Удалить: F9; Активировать: F12; Печать: F8; Закрыть" +
    ": Esc; +: F2;";
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1896, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 908);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1896, 35);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 874);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1896, 34);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 874);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // dateEditDocumentDate
            // 
            this.dateEditDocumentDate.EditValue = null;
            this.dateEditDocumentDate.EnterMoveNextControl = true;
            this.dateEditDocumentDate.Location = new System.Drawing.Point(300, 13);
            this.dateEditDocumentDate.Margin = new System.Windows.Forms.Padding(4);
            this.dateEditDocumentDate.MaximumSize = new System.Drawing.Size(180, 0);
            this.dateEditDocumentDate.MenuManager = this.barManager1;
            this.dateEditDocumentDate.MinimumSize = new System.Drawing.Size(180, 0);
            this.dateEditDocumentDate.Name = "dateEditDocumentDate";
            this.dateEditDocumentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDocumentDate.Properties.ReadOnly = true;
            this.dateEditDocumentDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateEditDocumentDate.Size = new System.Drawing.Size(180, 28);
            this.dateEditDocumentDate.StyleController = this.layoutControl1;
            this.dateEditDocumentDate.TabIndex = 0;
            // 
            // txtDocumentNumber
            // 
            this.txtDocumentNumber.EnterMoveNextControl = true;
            this.txtDocumentNumber.Location = new System.Drawing.Point(77, 13);
            this.txtDocumentNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtDocumentNumber.MaximumSize = new System.Drawing.Size(150, 0);
            this.txtDocumentNumber.MinimumSize = new System.Drawing.Size(150, 0);
            this.txtDocumentNumber.Name = "txtDocumentNumber";
            this.txtDocumentNumber.Properties.MaxLength = 20;
            this.txtDocumentNumber.Properties.ReadOnly = true;
            this.txtDocumentNumber.Size = new System.Drawing.Size(150, 28);
            this.txtDocumentNumber.StyleController = this.layoutControl1;
            this.txtDocumentNumber.TabIndex = 0;
            // 
            // lookUpEditSuppliers
            // 
            this.lookUpEditSuppliers.Location = new System.Drawing.Point(600, 13);
            this.lookUpEditSuppliers.Margin = new System.Windows.Forms.Padding(4);
            this.lookUpEditSuppliers.MaximumSize = new System.Drawing.Size(225, 0);
            this.lookUpEditSuppliers.MinimumSize = new System.Drawing.Size(225, 0);
            this.lookUpEditSuppliers.Name = "lookUpEditSuppliers";
            this.lookUpEditSuppliers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditSuppliers.Properties.ReadOnly = true;
            this.lookUpEditSuppliers.Size = new System.Drawing.Size(225, 28);
            this.lookUpEditSuppliers.StyleController = this.layoutControl1;
            this.lookUpEditSuppliers.TabIndex = 1;
            // 
            // lup_SettlementCurrency
            // 
            this.lup_SettlementCurrency.Location = new System.Drawing.Point(917, 13);
            this.lup_SettlementCurrency.Margin = new System.Windows.Forms.Padding(4);
            this.lup_SettlementCurrency.MaximumSize = new System.Drawing.Size(150, 0);
            this.lup_SettlementCurrency.MenuManager = this.barManager1;
            this.lup_SettlementCurrency.MinimumSize = new System.Drawing.Size(150, 0);
            this.lup_SettlementCurrency.Name = "lup_SettlementCurrency";
            this.lup_SettlementCurrency.Properties.ReadOnly = true;
            this.lup_SettlementCurrency.Size = new System.Drawing.Size(150, 28);
            this.lup_SettlementCurrency.StyleController = this.layoutControl1;
            this.lup_SettlementCurrency.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem_Currency,
            this.layoutControlItem3,
            this.layoutControlItem_CurrencyRate});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1896, 54);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.txtDocumentNumber;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 3, 3, 3);
            this.layoutControlItem2.Size = new System.Drawing.Size(220, 34);
            this.layoutControlItem2.Text = "Номер";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(47, 19);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.lookUpEditSuppliers;
            this.layoutControlItem4.Location = new System.Drawing.Point(473, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 3, 3, 3);
            this.layoutControlItem4.Size = new System.Drawing.Size(345, 34);
            this.layoutControlItem4.Text = "Поставщик";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(82, 19);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1282, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(594, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Currency
            // 
            this.layoutControlItem_Currency.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem_Currency.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem_Currency.Control = this.lup_SettlementCurrency;
            this.layoutControlItem_Currency.Location = new System.Drawing.Point(818, 0);
            this.layoutControlItem_Currency.Name = "layoutControlItem_Currency";
            this.layoutControlItem_Currency.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 3, 3, 3);
            this.layoutControlItem_Currency.Size = new System.Drawing.Size(242, 34);
            this.layoutControlItem_Currency.Text = "Валюта";
            this.layoutControlItem_Currency.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_Currency.TextSize = new System.Drawing.Size(54, 19);
            this.layoutControlItem_Currency.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.dateEditDocumentDate;
            this.layoutControlItem3.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 3, 3, 3);
            this.layoutControlItem3.Size = new System.Drawing.Size(253, 34);
            this.layoutControlItem3.Text = "Дата";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(35, 19);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem_CurrencyRate
            // 
            this.layoutControlItem_CurrencyRate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem_CurrencyRate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem_CurrencyRate.Control = this.spin_CurrencyRate;
            this.layoutControlItem_CurrencyRate.Location = new System.Drawing.Point(1060, 0);
            this.layoutControlItem_CurrencyRate.Name = "layoutControlItem_CurrencyRate";
            this.layoutControlItem_CurrencyRate.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 3, 3, 3);
            this.layoutControlItem_CurrencyRate.Size = new System.Drawing.Size(222, 34);
            this.layoutControlItem_CurrencyRate.Text = "Курс";
            this.layoutControlItem_CurrencyRate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_CurrencyRate.TextSize = new System.Drawing.Size(34, 19);
            this.layoutControlItem_CurrencyRate.TextToControlDistance = 5;
            // 
            // DocumentBatchsGridControl
            // 
            this.DocumentBatchsGridControl.DataSource = this.bindingSource1;
            this.DocumentBatchsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentBatchsGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.DocumentBatchsGridControl.Location = new System.Drawing.Point(0, 88);
            this.DocumentBatchsGridControl.MainView = this.DocumentBatchGridView;
            this.DocumentBatchsGridControl.Margin = new System.Windows.Forms.Padding(4);
            this.DocumentBatchsGridControl.Name = "DocumentBatchsGridControl";
            this.DocumentBatchsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.DocumentBatchsGridControl.Size = new System.Drawing.Size(1896, 820);
            this.DocumentBatchsGridControl.TabIndex = 0;
            this.DocumentBatchsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentBatchGridView});
            this.DocumentBatchsGridControl.DoubleClick += new System.EventHandler(this.DocumentBatchGridView_DoubleClick);
            this.DocumentBatchsGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocumentBatchsGridControl_KeyDown);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(TelneVik.Data.Models.DocBatch);
            // 
            // DocumentBatchGridView
            // 
            this.DocumentBatchGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.DocumentBatchGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.DocumentBatchGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.DocumentBatchGridView.Appearance.OddRow.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 12F);
            this.DocumentBatchGridView.Appearance.Preview.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.DocumentBatchGridView.Appearance.Row.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.Row.Options.UseTextOptions = true;
            this.DocumentBatchGridView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DocumentBatchGridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DocumentBatchGridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.DocumentBatchGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.DocumentBatchGridView.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DocumentBatchGridView.AppearancePrint.Row.Options.UseFont = true;
            this.DocumentBatchGridView.AppearancePrint.Row.Options.UseTextOptions = true;
            this.DocumentBatchGridView.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DocumentBatchGridView.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DocumentBatchGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6});
            this.DocumentBatchGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colProductID,
            this.colProductName,
            this.colProductQuantity,
            this.colUnit,
            this.colBaseCurrencyPrice,
            this.colBasePrice,
            this.colExtraCharge,
            this.colSellPrice,
            this.colBaseCurrencySum,
            this.colBaseSum,
            this.colSellSum,
            this.colWholeSellPrice,
            this.colExpiryDate,
            this.colFactoryName,
            this.colCountryName,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.colCertificateNumber,
            this.colCertificateSeries,
            this.colCerttificateDate,
            this.colImort,
            this.colNotes,
            this.colBarcode,
            this.colProductGroupName,
            this.colVolumeSum,
            this.colWeightSum});
            this.DocumentBatchGridView.DetailHeight = 512;
            this.DocumentBatchGridView.FixedLineWidth = 3;
            this.DocumentBatchGridView.GridControl = this.DocumentBatchsGridControl;
            this.DocumentBatchGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseSum", null, " ( Итого Покупная {0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum", null, "Итого Продажная {0:c} )")});
            this.DocumentBatchGridView.Name = "DocumentBatchGridView";
            this.DocumentBatchGridView.NewItemRowText = "Новая запись";
            this.DocumentBatchGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.DocumentBatchGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.DocumentBatchGridView.OptionsBehavior.Editable = false;
            this.DocumentBatchGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.DocumentBatchGridView.OptionsBehavior.ReadOnly = true;
            this.DocumentBatchGridView.OptionsDetail.ShowDetailTabs = false;
            this.DocumentBatchGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.DocumentBatchGridView.OptionsPrint.ExpandAllDetails = true;
            this.DocumentBatchGridView.OptionsPrint.PrintDetails = true;
            this.DocumentBatchGridView.OptionsSelection.MultiSelect = true;
            this.DocumentBatchGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.DocumentBatchGridView.OptionsView.ColumnAutoWidth = false;
            this.DocumentBatchGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentBatchGridView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentBatchGridView.OptionsView.RowAutoHeight = true;
            this.DocumentBatchGridView.OptionsView.ShowAutoFilterRow = true;
            this.DocumentBatchGridView.OptionsView.ShowFooter = true;
            this.DocumentBatchGridView.OptionsView.ShowGroupPanel = false;
            this.DocumentBatchGridView.OptionsView.ShowIndicator = false;
            this.DocumentBatchGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.SynchronizeClones = false;
            this.DocumentBatchGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.DocumentBatchGridView_MasterRowGetLevelDefaultView);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand1.Caption = "Товар";
            this.gridBand1.Columns.Add(this.colProductID);
            this.gridBand1.Columns.Add(this.colProductGroupName);
            this.gridBand1.Columns.Add(this.colProductName);
            this.gridBand1.Columns.Add(this.colProductQuantity);
            this.gridBand1.Columns.Add(this.colUnit);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.MinWidth = 15;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 736;
            // 
            // colProductID
            // 
            this.colProductID.AppearanceCell.Options.UseTextOptions = true;
            this.colProductID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductID.Caption = "Код";
            this.colProductID.FieldName = "ProductCode";
            this.colProductID.MinWidth = 30;
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.AllowFocus = false;
            this.colProductID.Visible = true;
            this.colProductID.Width = 93;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Группа";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.MinWidth = 30;
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.Width = 145;
            // 
            // colProductName
            // 
            this.colProductName.AppearanceCell.Options.UseTextOptions = true;
            this.colProductName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductName.Caption = "Наименования";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 150;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowFocus = false;
            this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "{0:n0}")});
            this.colProductName.Visible = true;
            this.colProductName.Width = 285;
            // 
            // colProductQuantity
            // 
            this.colProductQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colProductQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductQuantity.Caption = "Количество";
            this.colProductQuantity.DisplayFormat.FormatString = "#,#.####";
            this.colProductQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductQuantity.FieldName = "Quantity";
            this.colProductQuantity.MinWidth = 30;
            this.colProductQuantity.Name = "colProductQuantity";
            this.colProductQuantity.OptionsColumn.AllowEdit = false;
            this.colProductQuantity.OptionsColumn.AllowFocus = false;
            this.colProductQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:0.##}")});
            this.colProductQuantity.Visible = true;
            this.colProductQuantity.Width = 105;
            // 
            // colUnit
            // 
            this.colUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnit.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnit.Caption = "Ед. изм.";
            this.colUnit.FieldName = "UnitName";
            this.colUnit.MinWidth = 30;
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowFocus = false;
            this.colUnit.Visible = true;
            this.colUnit.Width = 108;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "Цена";
            this.gridBand2.Columns.Add(this.colBaseCurrencyPrice);
            this.gridBand2.Columns.Add(this.colBasePrice);
            this.gridBand2.Columns.Add(this.colExtraCharge);
            this.gridBand2.Columns.Add(this.colSellPrice);
            this.gridBand2.Columns.Add(this.colWholeSellPrice);
            this.gridBand2.MinWidth = 15;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 543;
            // 
            // colBaseCurrencyPrice
            // 
            this.colBaseCurrencyPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colBaseCurrencyPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBaseCurrencyPrice.Caption = "Покупная, валюта";
            this.colBaseCurrencyPrice.DisplayFormat.FormatString = "#,#.####";
            this.colBaseCurrencyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseCurrencyPrice.FieldName = "BaseCurrencyPrice";
            this.colBaseCurrencyPrice.MinWidth = 30;
            this.colBaseCurrencyPrice.Name = "colBaseCurrencyPrice";
            this.colBaseCurrencyPrice.OptionsColumn.AllowEdit = false;
            this.colBaseCurrencyPrice.OptionsColumn.AllowFocus = false;
            this.colBaseCurrencyPrice.OptionsColumn.ReadOnly = true;
            this.colBaseCurrencyPrice.Visible = true;
            this.colBaseCurrencyPrice.Width = 160;
            // 
            // colBasePrice
            // 
            this.colBasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colBasePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBasePrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colBasePrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBasePrice.Caption = "Покупная";
            this.colBasePrice.DisplayFormat.FormatString = "#,#.####";
            this.colBasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBasePrice.FieldName = "BasePrice";
            this.colBasePrice.MinWidth = 30;
            this.colBasePrice.Name = "colBasePrice";
            this.colBasePrice.OptionsColumn.AllowEdit = false;
            this.colBasePrice.OptionsColumn.AllowFocus = false;
            this.colBasePrice.Visible = true;
            this.colBasePrice.Width = 100;
            // 
            // colExtraCharge
            // 
            this.colExtraCharge.AppearanceCell.Options.UseTextOptions = true;
            this.colExtraCharge.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExtraCharge.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtraCharge.Caption = "Наценка";
            this.colExtraCharge.DisplayFormat.FormatString = "0.00%";
            this.colExtraCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtraCharge.FieldName = "ExtraCharge";
            this.colExtraCharge.MinWidth = 30;
            this.colExtraCharge.Name = "colExtraCharge";
            this.colExtraCharge.OptionsColumn.AllowEdit = false;
            this.colExtraCharge.OptionsColumn.AllowFocus = false;
            this.colExtraCharge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Min, "ExtraCharge", "MIN={0:0.00%}"),
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Max, "ExtraCharge", "MAX={0:0.00%}")});
            this.colExtraCharge.Visible = true;
            this.colExtraCharge.Width = 78;
            // 
            // colSellPrice
            // 
            this.colSellPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSellPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.Caption = "Продажная";
            this.colSellPrice.DisplayFormat.FormatString = "#,#.####";
            this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSellPrice.FieldName = "SellPrice";
            this.colSellPrice.MinWidth = 30;
            this.colSellPrice.Name = "colSellPrice";
            this.colSellPrice.OptionsColumn.AllowEdit = false;
            this.colSellPrice.OptionsColumn.AllowFocus = false;
            this.colSellPrice.Visible = true;
            this.colSellPrice.Width = 111;
            // 
            // colWholeSellPrice
            // 
            this.colWholeSellPrice.Caption = "Оптовая";
            this.colWholeSellPrice.DisplayFormat.FormatString = "#,#.####";
            this.colWholeSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWholeSellPrice.FieldName = "WholeSellPrice";
            this.colWholeSellPrice.MinWidth = 30;
            this.colWholeSellPrice.Name = "colWholeSellPrice";
            this.colWholeSellPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WholeSellPrice", "{0:### ### ###.##}")});
            this.colWholeSellPrice.Visible = true;
            this.colWholeSellPrice.Width = 94;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand3.Caption = "Сумма";
            this.gridBand3.Columns.Add(this.colBaseCurrencySum);
            this.gridBand3.Columns.Add(this.colBaseSum);
            this.gridBand3.Columns.Add(this.colSellSum);
            this.gridBand3.Columns.Add(this.colWeightSum);
            this.gridBand3.Columns.Add(this.colVolumeSum);
            this.gridBand3.MinWidth = 15;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 583;
            // 
            // colBaseCurrencySum
            // 
            this.colBaseCurrencySum.Caption = "Покупная, валюта";
            this.colBaseCurrencySum.DisplayFormat.FormatString = "#,#.####";
            this.colBaseCurrencySum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseCurrencySum.FieldName = "BaseCurrencySum";
            this.colBaseCurrencySum.MinWidth = 30;
            this.colBaseCurrencySum.Name = "colBaseCurrencySum";
            this.colBaseCurrencySum.OptionsColumn.AllowEdit = false;
            this.colBaseCurrencySum.OptionsColumn.AllowFocus = false;
            this.colBaseCurrencySum.OptionsColumn.ReadOnly = true;
            this.colBaseCurrencySum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseCurrencySum", "{0:### ### ###.##}")});
            this.colBaseCurrencySum.Visible = true;
            this.colBaseCurrencySum.Width = 154;
            // 
            // colBaseSum
            // 
            this.colBaseSum.AppearanceCell.Options.UseTextOptions = true;
            this.colBaseSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBaseSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBaseSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colBaseSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBaseSum.Caption = "Покупная";
            this.colBaseSum.DisplayFormat.FormatString = "#,#.####";
            this.colBaseSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseSum.FieldName = "BaseSum";
            this.colBaseSum.MinWidth = 30;
            this.colBaseSum.Name = "colBaseSum";
            this.colBaseSum.OptionsColumn.AllowEdit = false;
            this.colBaseSum.OptionsColumn.AllowFocus = false;
            this.colBaseSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseSum", "{0:### ### ###.##}")});
            this.colBaseSum.Visible = true;
            this.colBaseSum.Width = 94;
            // 
            // colSellSum
            // 
            this.colSellSum.AppearanceCell.Options.UseTextOptions = true;
            this.colSellSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSellSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colSellSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellSum.Caption = "Продажная";
            this.colSellSum.DisplayFormat.FormatString = "#,#.####";
            this.colSellSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSellSum.FieldName = "SellSum";
            this.colSellSum.MinWidth = 30;
            this.colSellSum.Name = "colSellSum";
            this.colSellSum.OptionsColumn.AllowEdit = false;
            this.colSellSum.OptionsColumn.AllowFocus = false;
            this.colSellSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum", "{0:### ### ###.##}")});
            this.colSellSum.Visible = true;
            this.colSellSum.Width = 111;
            // 
            // colWeightSum
            // 
            this.colWeightSum.FieldName = "WeightSum";
            this.colWeightSum.MinWidth = 30;
            this.colWeightSum.Name = "colWeightSum";
            this.colWeightSum.Visible = true;
            this.colWeightSum.Width = 112;
            // 
            // colVolumeSum
            // 
            this.colVolumeSum.FieldName = "VolumeSum";
            this.colVolumeSum.MinWidth = 30;
            this.colVolumeSum.Name = "colVolumeSum";
            this.colVolumeSum.Visible = true;
            this.colVolumeSum.Width = 112;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand4.Caption = "Производитель";
            this.gridBand4.Columns.Add(this.colFactoryName);
            this.gridBand4.Columns.Add(this.colCountryName);
            this.gridBand4.MinWidth = 15;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 238;
            // 
            // colFactoryName
            // 
            this.colFactoryName.AppearanceCell.Options.UseTextOptions = true;
            this.colFactoryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFactoryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactoryName.Caption = "Производитель";
            this.colFactoryName.FieldName = "FactoryName";
            this.colFactoryName.MinWidth = 30;
            this.colFactoryName.Name = "colFactoryName";
            this.colFactoryName.OptionsColumn.AllowEdit = false;
            this.colFactoryName.OptionsColumn.AllowFocus = false;
            this.colFactoryName.Visible = true;
            this.colFactoryName.Width = 141;
            // 
            // colCountryName
            // 
            this.colCountryName.AppearanceCell.Options.UseTextOptions = true;
            this.colCountryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCountryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCountryName.Caption = "Страна";
            this.colCountryName.FieldName = "CountryName";
            this.colCountryName.MinWidth = 30;
            this.colCountryName.Name = "colCountryName";
            this.colCountryName.OptionsColumn.AllowEdit = false;
            this.colCountryName.OptionsColumn.AllowFocus = false;
            this.colCountryName.Visible = true;
            this.colCountryName.Width = 97;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand5.Columns.Add(this.colCertificateNumber);
            this.gridBand5.Columns.Add(this.colCertificateSeries);
            this.gridBand5.Columns.Add(this.colCerttificateDate);
            this.gridBand5.MinWidth = 15;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            this.gridBand5.Width = 450;
            // 
            // colCertificateNumber
            // 
            this.colCertificateNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colCertificateNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCertificateNumber.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCertificateNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colCertificateNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCertificateNumber.Caption = "Номер";
            this.colCertificateNumber.FieldName = "CertificateNumber";
            this.colCertificateNumber.MinWidth = 30;
            this.colCertificateNumber.Name = "colCertificateNumber";
            this.colCertificateNumber.OptionsColumn.AllowEdit = false;
            this.colCertificateNumber.OptionsColumn.AllowFocus = false;
            this.colCertificateNumber.Visible = true;
            this.colCertificateNumber.Width = 150;
            // 
            // colCertificateSeries
            // 
            this.colCertificateSeries.AppearanceCell.Options.UseTextOptions = true;
            this.colCertificateSeries.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCertificateSeries.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCertificateSeries.AppearanceHeader.Options.UseTextOptions = true;
            this.colCertificateSeries.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCertificateSeries.Caption = "Серия";
            this.colCertificateSeries.FieldName = "CertificateSeries";
            this.colCertificateSeries.MinWidth = 30;
            this.colCertificateSeries.Name = "colCertificateSeries";
            this.colCertificateSeries.OptionsColumn.AllowEdit = false;
            this.colCertificateSeries.OptionsColumn.AllowFocus = false;
            this.colCertificateSeries.Visible = true;
            this.colCertificateSeries.Width = 150;
            // 
            // colCerttificateDate
            // 
            this.colCerttificateDate.AppearanceCell.Options.UseTextOptions = true;
            this.colCerttificateDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCerttificateDate.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCerttificateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colCerttificateDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCerttificateDate.Caption = "Дата";
            this.colCerttificateDate.DisplayFormat.FormatString = "d";
            this.colCerttificateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCerttificateDate.FieldName = "CerttificateDate";
            this.colCerttificateDate.MinWidth = 30;
            this.colCerttificateDate.Name = "colCerttificateDate";
            this.colCerttificateDate.OptionsColumn.AllowEdit = false;
            this.colCerttificateDate.OptionsColumn.AllowFocus = false;
            this.colCerttificateDate.Visible = true;
            this.colCerttificateDate.Width = 150;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.colExpiryDate);
            this.gridBand6.Columns.Add(this.bandedGridColumn1);
            this.gridBand6.Columns.Add(this.bandedGridColumn2);
            this.gridBand6.Columns.Add(this.colNotes);
            this.gridBand6.Columns.Add(this.colBarcode);
            this.gridBand6.Columns.Add(this.colImort);
            this.gridBand6.MinWidth = 15;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 4;
            this.gridBand6.Width = 579;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.AppearanceCell.Options.UseTextOptions = true;
            this.colExpiryDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExpiryDate.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpiryDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpiryDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpiryDate.Caption = "Срок годности";
            this.colExpiryDate.DisplayFormat.FormatString = "d";
            this.colExpiryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExpiryDate.FieldName = "ExpireDate";
            this.colExpiryDate.MinWidth = 30;
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.OptionsColumn.AllowEdit = false;
            this.colExpiryDate.OptionsColumn.AllowFocus = false;
            this.colExpiryDate.Visible = true;
            this.colExpiryDate.Width = 136;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Вес";
            this.bandedGridColumn1.FieldName = "Weight";
            this.bandedGridColumn1.MinWidth = 30;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Объем";
            this.bandedGridColumn2.FieldName = "Volume";
            this.bandedGridColumn2.MinWidth = 30;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 73;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "Описание";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 30;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.Width = 144;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Штрих код";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 30;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.Width = 151;
            // 
            // colImort
            // 
            this.colImort.Caption = "Импорт";
            this.colImort.FieldName = "IsImport";
            this.colImort.MinWidth = 30;
            this.colImort.Name = "colImort";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // InComeDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1896, 943);
            this.Controls.Add(this.DocumentBatchsGridControl);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "InComeDocumentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Приходная накладная";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InComeDocumentForm_FormClosing);
            this.Load += new System.EventHandler(this.InComeDocumentForm_Load);
            this.Shown += new System.EventHandler(this.InComeDocumentForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spin_CurrencyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSuppliers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lup_SettlementCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Currency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CurrencyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
