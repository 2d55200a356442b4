namespace TelneVik.Document
{
	partial class ReturnToSupplierDocumentForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnToSupplierDocumentForm));
			this.txtDocumentNumber = new DevExpress.XtraEditors.TextEdit();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.spin_CurrencyRate = new DevExpress.XtraEditors.SpinEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.menu_AddItem = new DevExpress.XtraBars.BarSubItem();
			this.barAddButton = new DevExpress.XtraBars.BarButtonItem();
			this.button_AddWithoutFilter = new DevExpress.XtraBars.BarButtonItem();
			this.barDeleteButton = new DevExpress.XtraBars.BarButtonItem();
			this.button_Refresh = new DevExpress.XtraBars.BarButtonItem();
			this.button_EditDocument = new DevExpress.XtraBars.BarButtonItem();
			this.button_RecalculateTotals = new DevExpress.XtraBars.BarButtonItem();
			this.button_Activate = new DevExpress.XtraBars.BarButtonItem();
			this.button_NewPayment = new DevExpress.XtraBars.BarButtonItem();
			this.button_Notes = new DevExpress.XtraBars.BarButtonItem();
			this.button_Print = new DevExpress.XtraBars.BarButtonItem();
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.lup_SettlementCurrency = new DevExpress.XtraEditors.TextEdit();
			this.dateEditDocumentDate = new DevExpress.XtraEditors.DateEdit();
			this.lookUpEditSuppliers = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem_Currency = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_CurrencyRate = new DevExpress.XtraLayout.LayoutControlItem();
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.view = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colProductID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colExpiryDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProductQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colNewQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colNewQuantityRepositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colBasePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colExtraCharge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colBaseSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colNewSellSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colFactoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCountryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCertificateNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCerttificateDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCertificateSeries = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colBarcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocumentNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spin_CurrencyRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lup_SettlementCurrency.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSuppliers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Currency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CurrencyRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colNewQuantityRepositoryItemCalcEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// txtDocumentNumber
			// 
			this.txtDocumentNumber.EnterMoveNextControl = true;
			this.txtDocumentNumber.Location = new System.Drawing.Point(59, 12);
			this.txtDocumentNumber.MaximumSize = new System.Drawing.Size(100, 0);
			this.txtDocumentNumber.MinimumSize = new System.Drawing.Size(100, 0);
			this.txtDocumentNumber.Name = "txtDocumentNumber";
			this.txtDocumentNumber.Properties.MaxLength = 20;
			this.txtDocumentNumber.Properties.ReadOnly = true;
			this.txtDocumentNumber.Size = new System.Drawing.Size(100, 20);
			this.txtDocumentNumber.StyleController = this.layoutControl1;
			this.txtDocumentNumber.TabIndex = 0;
			// 
			// layoutControl1
			// 
			this.layoutControl1.AutoSize = true;
			this.layoutControl1.Controls.Add(this.spin_CurrencyRate);
			this.layoutControl1.Controls.Add(this.lup_SettlementCurrency);
			this.layoutControl1.Controls.Add(this.dateEditDocumentDate);
			this.layoutControl1.Controls.Add(this.txtDocumentNumber);
			this.layoutControl1.Controls.Add(this.lookUpEditSuppliers);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl1.Location = new System.Drawing.Point(0, 24);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1005, 549, 650, 400);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1199, 44);
			this.layoutControl1.TabIndex = 19;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// spin_CurrencyRate
			// 
			this.spin_CurrencyRate.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spin_CurrencyRate.Location = new System.Drawing.Point(761, 12);
			this.spin_CurrencyRate.MaximumSize = new System.Drawing.Size(100, 0);
			this.spin_CurrencyRate.MenuManager = this.barManager1;
			this.spin_CurrencyRate.MinimumSize = new System.Drawing.Size(100, 0);
			this.spin_CurrencyRate.Name = "spin_CurrencyRate";
			this.spin_CurrencyRate.Properties.DisplayFormat.FormatString = "#.##";
			this.spin_CurrencyRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spin_CurrencyRate.Properties.EditFormat.FormatString = "#.##";
			this.spin_CurrencyRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spin_CurrencyRate.Properties.ReadOnly = true;
			this.spin_CurrencyRate.Size = new System.Drawing.Size(100, 20);
			this.spin_CurrencyRate.StyleController = this.layoutControl1;
			this.spin_CurrencyRate.TabIndex = 21;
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
			this.barStaticItem1,
			this.button_Activate,
			this.button_Print,
			this.button_NewPayment,
			this.menu_AddItem,
			this.button_AddWithoutFilter,
			this.button_Notes,
			this.button_EditDocument,
			this.button_Refresh,
			this.button_RecalculateTotals});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 12;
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
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_AddItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
			new DevExpress.XtraBars.LinkPersistInfo(this.barDeleteButton),
			new DevExpress.XtraBars.LinkPersistInfo(this.button_Refresh, true),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_EditDocument, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.button_RecalculateTotals),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Activate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_NewPayment, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Notes, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Print, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// menu_AddItem
			// 
			this.menu_AddItem.Caption = " ";
			this.menu_AddItem.Id = 6;
			this.menu_AddItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menu_AddItem.ImageOptions.Image")));
			this.menu_AddItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menu_AddItem.ImageOptions.LargeImage")));
			this.menu_AddItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barAddButton),
			new DevExpress.XtraBars.LinkPersistInfo(this.button_AddWithoutFilter)});
			this.menu_AddItem.Name = "menu_AddItem";
			// 
			// barAddButton
			// 
			this.barAddButton.Caption = "Добавить из товаров выбранного поставщика";
			this.barAddButton.Id = 0;
			this.barAddButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAddButton.ImageOptions.Image")));
			this.barAddButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAddButton.ImageOptions.LargeImage")));
			this.barAddButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
			this.barAddButton.Name = "barAddButton";
			this.barAddButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddButton_ItemClick);
			// 
			// button_AddWithoutFilter
			// 
			this.button_AddWithoutFilter.Caption = "Добавить из всего товара";
			this.button_AddWithoutFilter.Id = 7;
			this.button_AddWithoutFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_AddWithoutFilter.ImageOptions.Image")));
			this.button_AddWithoutFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_AddWithoutFilter.ImageOptions.LargeImage")));
			this.button_AddWithoutFilter.Name = "button_AddWithoutFilter";
			this.button_AddWithoutFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_AddWithoutFilter_ItemClick);
			// 
			// barDeleteButton
			// 
			this.barDeleteButton.Caption = "Удалить";
			this.barDeleteButton.Id = 1;
			this.barDeleteButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barDeleteButton.ImageOptions.Image")));
			this.barDeleteButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barDeleteButton.ImageOptions.LargeImage")));
			this.barDeleteButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
			this.barDeleteButton.Name = "barDeleteButton";
			this.barDeleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeleteButton_ItemClick);
			// 
			// button_Refresh
			// 
			this.button_Refresh.Caption = "Обновить";
			this.button_Refresh.Id = 10;
			this.button_Refresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Refresh.ImageOptions.Image")));
			this.button_Refresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Refresh.ImageOptions.LargeImage")));
			this.button_Refresh.Name = "button_Refresh";
			this.button_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Refresh_ItemClick);
			// 
			// button_EditDocument
			// 
			this.button_EditDocument.Caption = "Редактировать документ";
			this.button_EditDocument.Id = 9;
			this.button_EditDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_EditDocument.ImageOptions.Image")));
			this.button_EditDocument.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_EditDocument.ImageOptions.LargeImage")));
			this.button_EditDocument.Name = "button_EditDocument";
			this.button_EditDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_EditDocument_ItemClick);
			// 
			// button_RecalculateTotals
			// 
			this.button_RecalculateTotals.Caption = "Пересчитать итоги";
			this.button_RecalculateTotals.Id = 11;
			this.button_RecalculateTotals.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_RecalculateTotals.ImageOptions.Image")));
			this.button_RecalculateTotals.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_RecalculateTotals.ImageOptions.LargeImage")));
			this.button_RecalculateTotals.Name = "button_RecalculateTotals";
			this.button_RecalculateTotals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_RecalculateTotals_ItemClick);
			// 
			// button_Activate
			// 
			this.button_Activate.Caption = "Активировать";
			this.button_Activate.Id = 3;
			this.button_Activate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Activate.ImageOptions.Image")));
			this.button_Activate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Activate.ImageOptions.LargeImage")));
			this.button_Activate.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
			this.button_Activate.Name = "button_Activate";
			this.button_Activate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Activate_ItemClick);
			// 
			// button_NewPayment
			// 
			this.button_NewPayment.Caption = "Создать платеж";
			this.button_NewPayment.Id = 5;
			this.button_NewPayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_NewPayment.ImageOptions.Image")));
			this.button_NewPayment.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_NewPayment.ImageOptions.LargeImage")));
			this.button_NewPayment.Name = "button_NewPayment";
			this.button_NewPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_NewPayment_ItemClick);
			// 
			// button_Notes
			// 
			this.button_Notes.Caption = "Комментарии";
			this.button_Notes.Id = 8;
			this.button_Notes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Notes.ImageOptions.Image")));
			this.button_Notes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Notes.ImageOptions.LargeImage")));
			this.button_Notes.Name = "button_Notes";
			this.button_Notes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Notes_ItemClick);
			// 
			// button_Print
			// 
			this.button_Print.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.button_Print.Caption = "Печать";
			this.button_Print.Id = 4;
			this.button_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.Image")));
			this.button_Print.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.LargeImage")));
			this.button_Print.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
			this.button_Print.Name = "button_Print";
			this.button_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Print_ItemClick);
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
			this.barStaticItem1.Caption = "Добавить: F1; Удалить: F9; Активировать: F12; Печать: F8; Закрыть: Esc;";
			this.barStaticItem1.Id = 2;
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
			this.barDockControlTop.Size = new System.Drawing.Size(1199, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 639);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(1199, 23);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 615);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1199, 24);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 615);
			// 
			// lup_SettlementCurrency
			// 
			this.lup_SettlementCurrency.EnterMoveNextControl = true;
			this.lup_SettlementCurrency.Location = new System.Drawing.Point(615, 12);
			this.lup_SettlementCurrency.MaximumSize = new System.Drawing.Size(100, 0);
			this.lup_SettlementCurrency.MinimumSize = new System.Drawing.Size(100, 0);
			this.lup_SettlementCurrency.Name = "lup_SettlementCurrency";
			this.lup_SettlementCurrency.Properties.MaxLength = 20;
			this.lup_SettlementCurrency.Properties.ReadOnly = true;
			this.lup_SettlementCurrency.Size = new System.Drawing.Size(100, 20);
			this.lup_SettlementCurrency.StyleController = this.layoutControl1;
			this.lup_SettlementCurrency.TabIndex = 20;
			// 
			// dateEditDocumentDate
			// 
			this.dateEditDocumentDate.EditValue = null;
			this.dateEditDocumentDate.EnterMoveNextControl = true;
			this.dateEditDocumentDate.Location = new System.Drawing.Point(205, 12);
			this.dateEditDocumentDate.MaximumSize = new System.Drawing.Size(120, 0);
			this.dateEditDocumentDate.MinimumSize = new System.Drawing.Size(120, 0);
			this.dateEditDocumentDate.Name = "dateEditDocumentDate";
			this.dateEditDocumentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditDocumentDate.Properties.ReadOnly = true;
			this.dateEditDocumentDate.Size = new System.Drawing.Size(120, 20);
			this.dateEditDocumentDate.StyleController = this.layoutControl1;
			this.dateEditDocumentDate.TabIndex = 1;
			// 
			// lookUpEditSuppliers
			// 
			this.lookUpEditSuppliers.Location = new System.Drawing.Point(404, 12);
			this.lookUpEditSuppliers.MaximumSize = new System.Drawing.Size(150, 0);
			this.lookUpEditSuppliers.MinimumSize = new System.Drawing.Size(150, 0);
			this.lookUpEditSuppliers.Name = "lookUpEditSuppliers";
			this.lookUpEditSuppliers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lookUpEditSuppliers.Properties.NullText = "Введите поставщика";
			this.lookUpEditSuppliers.Properties.ReadOnly = true;
			this.lookUpEditSuppliers.Size = new System.Drawing.Size(150, 20);
			this.lookUpEditSuppliers.StyleController = this.layoutControl1;
			this.lookUpEditSuppliers.TabIndex = 19;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.emptySpaceItem1,
			this.layoutControlItem_Currency,
			this.layoutControlItem_CurrencyRate});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(1199, 44);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem1.Control = this.txtDocumentNumber;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
			this.layoutControlItem1.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItem1.Text = "Номер";
			this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(31, 13);
			this.layoutControlItem1.TextToControlDistance = 3;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem2.Control = this.dateEditDocumentDate;
			this.layoutControlItem2.Location = new System.Drawing.Point(151, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
			this.layoutControlItem2.Size = new System.Drawing.Size(166, 24);
			this.layoutControlItem2.Text = "Дата";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(26, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem3.Control = this.lookUpEditSuppliers;
			this.layoutControlItem3.Location = new System.Drawing.Point(317, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
			this.layoutControlItem3.Size = new System.Drawing.Size(229, 24);
			this.layoutControlItem3.Text = "Поставщик";
			this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(57, 13);
			this.layoutControlItem3.TextToControlDistance = 5;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(853, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(326, 24);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem_Currency
			// 
			this.layoutControlItem_Currency.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem_Currency.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem_Currency.Control = this.lup_SettlementCurrency;
			this.layoutControlItem_Currency.Location = new System.Drawing.Point(546, 0);
			this.layoutControlItem_Currency.Name = "layoutControlItem_Currency";
			this.layoutControlItem_Currency.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
			this.layoutControlItem_Currency.Size = new System.Drawing.Size(161, 24);
			this.layoutControlItem_Currency.Text = "Валюта";
			this.layoutControlItem_Currency.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem_Currency.TextSize = new System.Drawing.Size(39, 13);
			this.layoutControlItem_Currency.TextToControlDistance = 5;
			// 
			// layoutControlItem_CurrencyRate
			// 
			this.layoutControlItem_CurrencyRate.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem_CurrencyRate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem_CurrencyRate.Control = this.spin_CurrencyRate;
			this.layoutControlItem_CurrencyRate.Location = new System.Drawing.Point(707, 0);
			this.layoutControlItem_CurrencyRate.Name = "layoutControlItem_CurrencyRate";
			this.layoutControlItem_CurrencyRate.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
			this.layoutControlItem_CurrencyRate.Size = new System.Drawing.Size(146, 24);
			this.layoutControlItem_CurrencyRate.Text = "Курс";
			this.layoutControlItem_CurrencyRate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem_CurrencyRate.TextSize = new System.Drawing.Size(24, 13);
			this.layoutControlItem_CurrencyRate.TextToControlDistance = 5;
			// 
			// grid
			// 
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 68);
			this.grid.MainView = this.view;
			this.grid.Name = "grid";
			this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.colNewQuantityRepositoryItemCalcEdit,
			this.repositoryItemMemoEdit1});
			this.grid.Size = new System.Drawing.Size(1199, 571);
			this.grid.TabIndex = 14;
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.view});
			// 
			// view
			// 
			this.view.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.view.Appearance.FocusedRow.Options.UseFont = true;
			this.view.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.view.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.view.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.view.Appearance.Row.Options.UseFont = true;
			this.view.Appearance.Row.Options.UseTextOptions = true;
			this.view.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.view.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.view.AppearancePrint.Row.Options.UseTextOptions = true;
			this.view.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.view.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.view.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand6,
			this.gridBand5,
			this.gridBand8,
			this.gridBand7,
			this.gridBand1,
			this.gridBand2,
			this.gridBand3,
			this.gridBand4});
			this.view.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colProductID,
			this.colProductName,
			this.colProductQuantity,
			this.colNewQuantity,
			this.colUnit,
			this.colExpiryDate,
			this.colBasePrice,
			this.colExtraCharge,
			this.colSellPrice,
			this.colBaseSum,
			this.colNewSellSum,
			this.colFactoryName,
			this.colCountryName,
			this.colCertificateNumber,
			this.colCertificateSeries,
			this.colCerttificateDate,
			this.bandedGridColumn1,
			this.bandedGridColumn2,
			this.colBarcode});
			this.view.GridControl = this.grid;
			this.view.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseSum", null, " ( Итого Покупная {0:c}"),
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum", null, "Итого Продажная {0:c} )")});
			this.view.Name = "view";
			this.view.NewItemRowText = "Новая запись";
			this.view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.view.OptionsBehavior.AutoPopulateColumns = false;
			this.view.OptionsBehavior.FocusLeaveOnTab = true;
			this.view.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
			this.view.OptionsDetail.ShowDetailTabs = false;
			this.view.OptionsNavigation.EnterMoveNextColumn = true;
			this.view.OptionsPrint.ExpandAllDetails = true;
			this.view.OptionsPrint.PrintDetails = true;
			this.view.OptionsSelection.MultiSelect = true;
			this.view.OptionsView.AllowHtmlDrawHeaders = true;
			this.view.OptionsView.ColumnAutoWidth = false;
			this.view.OptionsView.EnableAppearanceEvenRow = true;
			this.view.OptionsView.EnableAppearanceOddRow = true;
			this.view.OptionsView.RowAutoHeight = true;
			this.view.OptionsView.ShowFooter = true;
			this.view.OptionsView.ShowIndicator = false;
			this.view.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
			this.view.SynchronizeClones = false;
			this.view.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.DocumentBatchGridView_MasterRowGetLevelDefaultView);
			this.view.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DocumentBatchGridView_CellValueChanged);
			// 
			// gridBand6
			// 
			this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridBand6.Caption = "Товар";
			this.gridBand6.Columns.Add(this.colProductID);
			this.gridBand6.Columns.Add(this.colProductName);
			this.gridBand6.Columns.Add(this.colExpiryDate);
			this.gridBand6.Columns.Add(this.colProductQuantity);
			this.gridBand6.MinWidth = 20;
			this.gridBand6.Name = "gridBand6";
			this.gridBand6.VisibleIndex = 0;
			this.gridBand6.Width = 342;
			// 
			// colProductID
			// 
			this.colProductID.AppearanceCell.Options.UseTextOptions = true;
			this.colProductID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colProductID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colProductID.AppearanceHeader.Options.UseTextOptions = true;
			this.colProductID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colProductID.Caption = "Код";
			this.colProductID.FieldName = "ProductCode";
			this.colProductID.Name = "colProductID";
			this.colProductID.OptionsColumn.AllowEdit = false;
			this.colProductID.OptionsColumn.AllowFocus = false;
			this.colProductID.OptionsColumn.ReadOnly = true;
			this.colProductID.Visible = true;
			this.colProductID.Width = 32;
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
			this.colProductName.Name = "colProductName";
			this.colProductName.OptionsColumn.AllowEdit = false;
			this.colProductName.OptionsColumn.AllowFocus = false;
			this.colProductName.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
			this.colProductName.OptionsColumn.ReadOnly = true;
			this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "Количество {0}")});
			this.colProductName.Visible = true;
			this.colProductName.Width = 172;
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
			this.colExpiryDate.Name = "colExpiryDate";
			this.colExpiryDate.OptionsColumn.AllowEdit = false;
			this.colExpiryDate.OptionsColumn.AllowFocus = false;
			this.colExpiryDate.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.colExpiryDate.OptionsColumn.ReadOnly = true;
			this.colExpiryDate.Visible = true;
			this.colExpiryDate.Width = 69;
			// 
			// colProductQuantity
			// 
			this.colProductQuantity.AppearanceCell.Options.UseTextOptions = true;
			this.colProductQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colProductQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colProductQuantity.Caption = "Остаток";
			this.colProductQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colProductQuantity.FieldName = "BatchQuantity";
			this.colProductQuantity.Name = "colProductQuantity";
			this.colProductQuantity.OptionsColumn.AllowEdit = false;
			this.colProductQuantity.OptionsColumn.AllowFocus = false;
			this.colProductQuantity.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.colProductQuantity.OptionsColumn.ReadOnly = true;
			this.colProductQuantity.Visible = true;
			this.colProductQuantity.Width = 69;
			// 
			// gridBand5
			// 
			this.gridBand5.Caption = "Количество";
			this.gridBand5.MinWidth = 20;
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.Visible = false;
			this.gridBand5.VisibleIndex = -1;
			this.gridBand5.Width = 188;
			// 
			// gridBand8
			// 
			this.gridBand8.Caption = "Неделимая часть";
			this.gridBand8.Columns.Add(this.colNewQuantity);
			this.gridBand8.Columns.Add(this.colUnit);
			this.gridBand8.Name = "gridBand8";
			this.gridBand8.VisibleIndex = 1;
			this.gridBand8.Width = 177;
			// 
			// colNewQuantity
			// 
			this.colNewQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.colNewQuantity.AppearanceCell.Options.HighPriority = true;
			this.colNewQuantity.AppearanceCell.Options.UseBackColor = true;
			this.colNewQuantity.Caption = "Количество";
			this.colNewQuantity.ColumnEdit = this.colNewQuantityRepositoryItemCalcEdit;
			this.colNewQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colNewQuantity.FieldName = "CurrentQuantityDisplay";
			this.colNewQuantity.Name = "colNewQuantity";
			this.colNewQuantity.Visible = true;
			this.colNewQuantity.Width = 90;
			// 
			// colNewQuantityRepositoryItemCalcEdit
			// 
			this.colNewQuantityRepositoryItemCalcEdit.AutoHeight = false;
			this.colNewQuantityRepositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colNewQuantityRepositoryItemCalcEdit.Mask.EditMask = "d";
			this.colNewQuantityRepositoryItemCalcEdit.Name = "colNewQuantityRepositoryItemCalcEdit";
			// 
			// colUnit
			// 
			this.colUnit.AppearanceCell.Options.UseTextOptions = true;
			this.colUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colUnit.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colUnit.Caption = "Ед. изм.";
			this.colUnit.FieldName = "UnitName";
			this.colUnit.Name = "colUnit";
			this.colUnit.OptionsColumn.AllowEdit = false;
			this.colUnit.OptionsColumn.AllowFocus = false;
			this.colUnit.OptionsColumn.ReadOnly = true;
			this.colUnit.Visible = true;
			this.colUnit.Width = 87;
			// 
			// gridBand7
			// 
			this.gridBand7.Caption = "Делимая часть";
			this.gridBand7.Columns.Add(this.bandedGridColumn1);
			this.gridBand7.Columns.Add(this.bandedGridColumn2);
			this.gridBand7.Name = "gridBand7";
			this.gridBand7.VisibleIndex = 2;
			this.gridBand7.Width = 168;
			// 
			// bandedGridColumn1
			// 
			this.bandedGridColumn1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.bandedGridColumn1.AppearanceCell.Options.HighPriority = true;
			this.bandedGridColumn1.AppearanceCell.Options.UseBackColor = true;
			this.bandedGridColumn1.Caption = "Количество";
			this.bandedGridColumn1.ColumnEdit = this.colNewQuantityRepositoryItemCalcEdit;
			this.bandedGridColumn1.FieldName = "CurrenyPieceQuantityDisplay";
			this.bandedGridColumn1.Name = "bandedGridColumn1";
			this.bandedGridColumn1.Visible = true;
			this.bandedGridColumn1.Width = 89;
			// 
			// bandedGridColumn2
			// 
			this.bandedGridColumn2.Caption = "Ед. изм.";
			this.bandedGridColumn2.FieldName = "PieceUnitName";
			this.bandedGridColumn2.Name = "bandedGridColumn2";
			this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
			this.bandedGridColumn2.OptionsColumn.AllowFocus = false;
			this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
			this.bandedGridColumn2.Visible = true;
			this.bandedGridColumn2.Width = 79;
			// 
			// gridBand1
			// 
			this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridBand1.Caption = "Цена";
			this.gridBand1.Columns.Add(this.colBasePrice);
			this.gridBand1.Columns.Add(this.colExtraCharge);
			this.gridBand1.Columns.Add(this.colSellPrice);
			this.gridBand1.MinWidth = 20;
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 3;
			this.gridBand1.Width = 73;
			// 
			// colBasePrice
			// 
			this.colBasePrice.AppearanceCell.Options.UseTextOptions = true;
			this.colBasePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colBasePrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colBasePrice.AppearanceHeader.Options.UseTextOptions = true;
			this.colBasePrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colBasePrice.Caption = "Покупная";
			this.colBasePrice.DisplayFormat.FormatString = "{0:### ### ###.##}";
			this.colBasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBasePrice.FieldName = "BasePrice";
			this.colBasePrice.Name = "colBasePrice";
			this.colBasePrice.OptionsColumn.AllowEdit = false;
			this.colBasePrice.OptionsColumn.AllowFocus = false;
			this.colBasePrice.OptionsColumn.ReadOnly = true;
			this.colBasePrice.Visible = true;
			this.colBasePrice.Width = 73;
			// 
			// colExtraCharge
			// 
			this.colExtraCharge.AppearanceCell.Options.UseTextOptions = true;
			this.colExtraCharge.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colExtraCharge.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colExtraCharge.Caption = "Наценка";
			this.colExtraCharge.DisplayFormat.FormatString = "0.00%";
			this.colExtraCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colExtraCharge.FieldName = "ExtraCharge";
			this.colExtraCharge.Name = "colExtraCharge";
			this.colExtraCharge.OptionsColumn.AllowEdit = false;
			this.colExtraCharge.OptionsColumn.AllowFocus = false;
			this.colExtraCharge.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.colExtraCharge.Width = 100;
			// 
			// colSellPrice
			// 
			this.colSellPrice.AppearanceCell.Options.UseTextOptions = true;
			this.colSellPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colSellPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSellPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.colSellPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSellPrice.Caption = "Продажная";
			this.colSellPrice.DisplayFormat.FormatString = "{0:### ### ###.##}";
			this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colSellPrice.FieldName = "SellPrice";
			this.colSellPrice.Name = "colSellPrice";
			this.colSellPrice.OptionsColumn.AllowEdit = false;
			this.colSellPrice.OptionsColumn.AllowFocus = false;
			this.colSellPrice.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.colSellPrice.OptionsColumn.ReadOnly = true;
			this.colSellPrice.Width = 51;
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridBand2.Caption = "Сумма";
			this.gridBand2.Columns.Add(this.colBaseSum);
			this.gridBand2.Columns.Add(this.colNewSellSum);
			this.gridBand2.MinWidth = 20;
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 4;
			this.gridBand2.Width = 100;
			// 
			// colBaseSum
			// 
			this.colBaseSum.AppearanceCell.Options.UseTextOptions = true;
			this.colBaseSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colBaseSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colBaseSum.AppearanceHeader.Options.UseTextOptions = true;
			this.colBaseSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colBaseSum.Caption = "Покупная";
			this.colBaseSum.DisplayFormat.FormatString = "{0:### ### ###.##}";
			this.colBaseSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBaseSum.FieldName = "BaseSum2";
			this.colBaseSum.Name = "colBaseSum";
			this.colBaseSum.OptionsColumn.AllowEdit = false;
			this.colBaseSum.OptionsColumn.AllowFocus = false;
			this.colBaseSum.OptionsColumn.ReadOnly = true;
			this.colBaseSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseSum2", "{0:### ### ###.##}")});
			this.colBaseSum.Visible = true;
			this.colBaseSum.Width = 100;
			// 
			// colNewSellSum
			// 
			this.colNewSellSum.AppearanceCell.Options.UseTextOptions = true;
			this.colNewSellSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colNewSellSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colNewSellSum.AppearanceHeader.Options.UseTextOptions = true;
			this.colNewSellSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colNewSellSum.Caption = "Продажная";
			this.colNewSellSum.DisplayFormat.FormatString = "{0:### ### ###.##}";
			this.colNewSellSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colNewSellSum.FieldName = "SellSum2";
			this.colNewSellSum.Name = "colNewSellSum";
			this.colNewSellSum.OptionsColumn.AllowEdit = false;
			this.colNewSellSum.OptionsColumn.AllowFocus = false;
			this.colNewSellSum.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.colNewSellSum.OptionsColumn.ReadOnly = true;
			this.colNewSellSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum2", "{0:### ### ###.##}")});
			this.colNewSellSum.Width = 100;
			// 
			// gridBand3
			// 
			this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridBand3.Caption = "Производитель";
			this.gridBand3.Columns.Add(this.colFactoryName);
			this.gridBand3.Columns.Add(this.colCountryName);
			this.gridBand3.MinWidth = 20;
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 5;
			this.gridBand3.Width = 200;
			// 
			// colFactoryName
			// 
			this.colFactoryName.AppearanceCell.Options.UseTextOptions = true;
			this.colFactoryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colFactoryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colFactoryName.Caption = "Наименования";
			this.colFactoryName.FieldName = "FactoryName";
			this.colFactoryName.Name = "colFactoryName";
			this.colFactoryName.OptionsColumn.AllowEdit = false;
			this.colFactoryName.OptionsColumn.AllowFocus = false;
			this.colFactoryName.OptionsColumn.ReadOnly = true;
			this.colFactoryName.Visible = true;
			this.colFactoryName.Width = 100;
			// 
			// colCountryName
			// 
			this.colCountryName.AppearanceCell.Options.UseTextOptions = true;
			this.colCountryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colCountryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colCountryName.Caption = "Страна";
			this.colCountryName.FieldName = "CountryName";
			this.colCountryName.Name = "colCountryName";
			this.colCountryName.OptionsColumn.AllowEdit = false;
			this.colCountryName.OptionsColumn.AllowFocus = false;
			this.colCountryName.OptionsColumn.ReadOnly = true;
			this.colCountryName.Visible = true;
			this.colCountryName.Width = 100;
			// 
			// gridBand4
			// 
			this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridBand4.Columns.Add(this.colCertificateNumber);
			this.gridBand4.Columns.Add(this.colCerttificateDate);
			this.gridBand4.Columns.Add(this.colCertificateSeries);
			this.gridBand4.Columns.Add(this.colBarcode);
			this.gridBand4.MinWidth = 20;
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.VisibleIndex = 6;
			this.gridBand4.Width = 75;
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
			this.colCertificateNumber.Name = "colCertificateNumber";
			this.colCertificateNumber.OptionsColumn.AllowEdit = false;
			this.colCertificateNumber.OptionsColumn.AllowFocus = false;
			this.colCertificateNumber.OptionsColumn.ReadOnly = true;
			this.colCertificateNumber.Width = 66;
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
			this.colCerttificateDate.Name = "colCerttificateDate";
			this.colCerttificateDate.OptionsColumn.AllowEdit = false;
			this.colCerttificateDate.OptionsColumn.AllowFocus = false;
			this.colCerttificateDate.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.colCerttificateDate.OptionsColumn.ReadOnly = true;
			this.colCerttificateDate.Width = 66;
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
			this.colCertificateSeries.Name = "colCertificateSeries";
			this.colCertificateSeries.OptionsColumn.AllowEdit = false;
			this.colCertificateSeries.OptionsColumn.AllowFocus = false;
			this.colCertificateSeries.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.colCertificateSeries.OptionsColumn.ReadOnly = true;
			this.colCertificateSeries.Width = 68;
			// 
			// colBarcode
			// 
			this.colBarcode.Caption = "Штрих-код";
			this.colBarcode.FieldName = "Barcode";
			this.colBarcode.Name = "colBarcode";
			this.colBarcode.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.colBarcode.Visible = true;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// ReturnToSupplierDocumentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1199, 662);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.KeyPreview = true;
			this.Name = "ReturnToSupplierDocumentForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Возврат поставщику";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WriteOffDocumentForm_FormClosing);
			this.Load += new System.EventHandler(this.ReturnToSupplierDocumentForm_Load);
			this.Shown += new System.EventHandler(this.WriteOffDocumentForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.txtDocumentNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spin_CurrencyRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lup_SettlementCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSuppliers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Currency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CurrencyRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colNewQuantityRepositoryItemCalcEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.TextEdit txtDocumentNumber;
		private DevExpress.XtraEditors.DateEdit dateEditDocumentDate;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barAddButton;
		private DevExpress.XtraBars.BarButtonItem barDeleteButton;
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit colNewQuantityRepositoryItemCalcEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductID;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpiryDate;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBasePrice;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtraCharge;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSellPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBaseSum;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewSellSum;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactoryName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCountryName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCertificateNumber;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCerttificateDate;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCertificateSeries;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarcode;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraBars.BarButtonItem button_Activate;
		private DevExpress.XtraBars.BarButtonItem button_Print;
		private DevExpress.XtraBars.BarButtonItem button_NewPayment;
		private DevExpress.XtraBars.BarSubItem menu_AddItem;
		private DevExpress.XtraBars.BarButtonItem button_AddWithoutFilter;
		private DevExpress.XtraBars.BarButtonItem button_Notes;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraBars.BarButtonItem button_EditDocument;
		private DevExpress.XtraBars.BarButtonItem button_Refresh;
		private DevExpress.XtraEditors.TextEdit lookUpEditSuppliers;
		private DevExpress.XtraEditors.SpinEdit spin_CurrencyRate;
		private DevExpress.XtraEditors.TextEdit lup_SettlementCurrency;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Currency;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CurrencyRate;
		private DevExpress.XtraBars.BarButtonItem button_RecalculateTotals;
	}
}
