// ReSharper disable once CheckNamespace
namespace TelneVik.Document
{
  partial class ActiveBatchSelectionForm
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActiveBatchSelectionForm));
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar2 = new DevExpress.XtraBars.Bar();
      this.barSelectAllButton = new DevExpress.XtraBars.BarButtonItem();
      this.barUnselectAllButton = new DevExpress.XtraBars.BarButtonItem();
      this.barInvertAllButton = new DevExpress.XtraBars.BarButtonItem();
      this.button_Accept = new DevExpress.XtraBars.BarButtonItem();
      this.button_Close = new DevExpress.XtraBars.BarButtonItem();
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.BatchsGridControl = new DevExpress.XtraGrid.GridControl();
      this.view = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colSelection = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProductQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpiryDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSellSum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFactoryName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCountryName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDocumentBatchID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BatchsGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
      this.SuspendLayout();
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
            this.barSelectAllButton,
            this.barUnselectAllButton,
            this.barInvertAllButton,
            this.barStaticItem1,
            this.button_Accept,
            this.button_Close});
      this.barManager1.MainMenu = this.bar2;
      this.barManager1.MaxItemId = 6;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barSelectAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUnselectAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barInvertAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Accept, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Close, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar2.OptionsBar.AllowQuickCustomization = false;
      this.bar2.OptionsBar.DrawDragBorder = false;
      this.bar2.OptionsBar.UseWholeRow = true;
      this.bar2.Text = "Товары";
      // 
      // barSelectAllButton
      // 
      this.barSelectAllButton.Caption = "Выбрать все";
      this.barSelectAllButton.Id = 0;
      this.barSelectAllButton.ImageOptions.Image = global::TelneVik.BackOffice.Properties.Resources.select_all_32;
      this.barSelectAllButton.Name = "barSelectAllButton";
      this.barSelectAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSelectAllButton_ItemClick);
      // 
      // barUnselectAllButton
      // 
      this.barUnselectAllButton.Caption = "Снять все";
      this.barUnselectAllButton.Id = 1;
      this.barUnselectAllButton.ImageOptions.Image = global::TelneVik.BackOffice.Properties.Resources.unselect_all_32;
      this.barUnselectAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
      this.barUnselectAllButton.Name = "barUnselectAllButton";
      this.barUnselectAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUnselectAllButton_ItemClick);
      // 
      // barInvertAllButton
      // 
      this.barInvertAllButton.Caption = "Инвертировать все";
      this.barInvertAllButton.Id = 2;
      this.barInvertAllButton.ImageOptions.Image = global::TelneVik.BackOffice.Properties.Resources.invert;
      this.barInvertAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
      this.barInvertAllButton.Name = "barInvertAllButton";
      this.barInvertAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInvertAllButton_ItemClick);
      // 
      // button_Accept
      // 
      this.button_Accept.Caption = "Принять";
      this.button_Accept.Id = 4;
      this.button_Accept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Accept.ImageOptions.Image")));
      this.button_Accept.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Accept.ImageOptions.LargeImage")));
      this.button_Accept.Name = "button_Accept";
      this.button_Accept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Accept_ItemClick);
      // 
      // button_Close
      // 
      this.button_Close.Caption = "Отменить";
      this.button_Close.Id = 5;
      this.button_Close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Close.ImageOptions.Image")));
      this.button_Close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Close.ImageOptions.LargeImage")));
      this.button_Close.Name = "button_Close";
      this.button_Close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Close_ItemClick);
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
      this.barStaticItem1.Caption = "Закрыть: Esc; Снять все: F2; Инвертировать все: F3;";
      this.barStaticItem1.Id = 3;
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
      this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.barDockControlTop.Size = new System.Drawing.Size(1233, 50);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 664);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.barDockControlBottom.Size = new System.Drawing.Size(1233, 28);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 614);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1233, 50);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 614);
      // 
      // BatchsGridControl
      // 
      this.BatchsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BatchsGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.BatchsGridControl.Location = new System.Drawing.Point(0, 50);
      this.BatchsGridControl.MainView = this.view;
      this.BatchsGridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.BatchsGridControl.Name = "BatchsGridControl";
      this.BatchsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1});
      this.BatchsGridControl.Size = new System.Drawing.Size(1233, 614);
      this.BatchsGridControl.TabIndex = 0;
      this.BatchsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
      this.BatchsGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BatchsGridControl_KeyDown);
      // 
      // view
      // 
      this.view.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.view.Appearance.FocusedRow.Options.UseFont = true;
      this.view.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.view.Appearance.Row.Options.UseFont = true;
      this.view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelection,
            this.colProductId,
            this.colProductName,
            this.colProductQuantity,
            this.colUnit,
            this.colExpiryDate,
            this.colSellPrice,
            this.gridColumn1,
            this.colSellSum,
            this.colFactoryName,
            this.colCountryName,
            this.colBarCode,
            this.bandedGridColumn1,
            this.colSupplierName,
            this.colDocumentBatchID});
      this.view.DetailHeight = 431;
      this.view.GridControl = this.BatchsGridControl;
      this.view.Name = "view";
      this.view.NewItemRowText = "Новая запись";
      this.view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.view.OptionsBehavior.AllowIncrementalSearch = true;
      this.view.OptionsBehavior.AutoPopulateColumns = false;
      this.view.OptionsBehavior.FocusLeaveOnTab = true;
      this.view.OptionsCustomization.AllowFilter = false;
      this.view.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
      this.view.OptionsDetail.ShowDetailTabs = false;
      this.view.OptionsPrint.ExpandAllDetails = true;
      this.view.OptionsPrint.PrintDetails = true;
      this.view.OptionsView.ColumnAutoWidth = false;
      this.view.OptionsView.EnableAppearanceEvenRow = true;
      this.view.OptionsView.EnableAppearanceOddRow = true;
      this.view.OptionsView.RowAutoHeight = true;
      this.view.OptionsView.ShowAutoFilterRow = true;
      this.view.OptionsView.ShowFooter = true;
      this.view.OptionsView.ShowGroupPanel = false;
      this.view.SynchronizeClones = false;
      // 
      // colSelection
      // 
      this.colSelection.Caption = " ";
      this.colSelection.ColumnEdit = this.repositoryItemCheckEdit1;
      this.colSelection.FieldName = "IsActive";
      this.colSelection.MinWidth = 23;
      this.colSelection.Name = "colSelection";
      this.colSelection.Visible = true;
      this.colSelection.VisibleIndex = 0;
      this.colSelection.Width = 43;
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
      // 
      // colProductId
      // 
      this.colProductId.AppearanceCell.Options.UseTextOptions = true;
      this.colProductId.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colProductId.Caption = "Код товара";
      this.colProductId.FieldName = "ProductCode";
      this.colProductId.MinWidth = 23;
      this.colProductId.Name = "colProductId";
      this.colProductId.OptionsColumn.AllowEdit = false;
      this.colProductId.OptionsColumn.AllowFocus = false;
      this.colProductId.OptionsColumn.ReadOnly = true;
      this.colProductId.Visible = true;
      this.colProductId.VisibleIndex = 1;
      this.colProductId.Width = 79;
      // 
      // colProductName
      // 
      this.colProductName.AppearanceCell.Options.UseTextOptions = true;
      this.colProductName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colProductName.Caption = "Наименования товара";
      this.colProductName.FieldName = "ProductName";
      this.colProductName.MinWidth = 23;
      this.colProductName.Name = "colProductName";
      this.colProductName.OptionsColumn.AllowEdit = false;
      this.colProductName.OptionsColumn.AllowFocus = false;
      this.colProductName.OptionsColumn.ReadOnly = true;
      this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "Кол-во {0}")});
      this.colProductName.Visible = true;
      this.colProductName.VisibleIndex = 2;
      this.colProductName.Width = 329;
      // 
      // colProductQuantity
      // 
      this.colProductQuantity.Caption = "Остаток";
      this.colProductQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colProductQuantity.FieldName = "CurrentQuantity";
      this.colProductQuantity.MinWidth = 23;
      this.colProductQuantity.Name = "colProductQuantity";
      this.colProductQuantity.OptionsColumn.AllowEdit = false;
      this.colProductQuantity.OptionsColumn.AllowFocus = false;
      this.colProductQuantity.OptionsColumn.ReadOnly = true;
      this.colProductQuantity.Visible = true;
      this.colProductQuantity.VisibleIndex = 3;
      this.colProductQuantity.Width = 76;
      // 
      // colUnit
      // 
      this.colUnit.Caption = "Ед. изм.";
      this.colUnit.FieldName = "UnitName";
      this.colUnit.MinWidth = 23;
      this.colUnit.Name = "colUnit";
      this.colUnit.OptionsColumn.AllowEdit = false;
      this.colUnit.OptionsColumn.AllowFocus = false;
      this.colUnit.OptionsColumn.ReadOnly = true;
      this.colUnit.Visible = true;
      this.colUnit.VisibleIndex = 4;
      this.colUnit.Width = 48;
      // 
      // colExpiryDate
      // 
      this.colExpiryDate.Caption = "Срок годности";
      this.colExpiryDate.DisplayFormat.FormatString = "d";
      this.colExpiryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colExpiryDate.FieldName = "ExpireDate";
      this.colExpiryDate.MinWidth = 23;
      this.colExpiryDate.Name = "colExpiryDate";
      this.colExpiryDate.OptionsColumn.AllowEdit = false;
      this.colExpiryDate.OptionsColumn.AllowFocus = false;
      this.colExpiryDate.OptionsColumn.ReadOnly = true;
      this.colExpiryDate.Visible = true;
      this.colExpiryDate.VisibleIndex = 5;
      this.colExpiryDate.Width = 87;
      // 
      // colSellPrice
      // 
      this.colSellPrice.Caption = "Цена";
      this.colSellPrice.DisplayFormat.FormatString = "### ### ###.###";
      this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSellPrice.FieldName = "SellPrice";
      this.colSellPrice.MinWidth = 23;
      this.colSellPrice.Name = "colSellPrice";
      this.colSellPrice.OptionsColumn.AllowEdit = false;
      this.colSellPrice.OptionsColumn.AllowFocus = false;
      this.colSellPrice.OptionsColumn.ReadOnly = true;
      this.colSellPrice.Visible = true;
      this.colSellPrice.VisibleIndex = 6;
      this.colSellPrice.Width = 77;
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "Наценка";
      this.gridColumn1.DisplayFormat.FormatString = "0.00%";
      this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gridColumn1.FieldName = "ExtraCharge";
      this.gridColumn1.MinWidth = 23;
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.OptionsColumn.AllowEdit = false;
      this.gridColumn1.OptionsColumn.AllowFocus = false;
      this.gridColumn1.OptionsColumn.ReadOnly = true;
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 7;
      this.gridColumn1.Width = 51;
      // 
      // colSellSum
      // 
      this.colSellSum.Caption = "Сумма";
      this.colSellSum.DisplayFormat.FormatString = "### ### ###.###";
      this.colSellSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSellSum.FieldName = "SellSum";
      this.colSellSum.MinWidth = 23;
      this.colSellSum.Name = "colSellSum";
      this.colSellSum.OptionsColumn.AllowEdit = false;
      this.colSellSum.OptionsColumn.AllowFocus = false;
      this.colSellSum.OptionsColumn.ReadOnly = true;
      this.colSellSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum", "{0:### ### ###.###}")});
      this.colSellSum.Visible = true;
      this.colSellSum.VisibleIndex = 8;
      this.colSellSum.Width = 87;
      // 
      // colFactoryName
      // 
      this.colFactoryName.AppearanceCell.Options.UseTextOptions = true;
      this.colFactoryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colFactoryName.Caption = "Производитель";
      this.colFactoryName.FieldName = "FactoryName";
      this.colFactoryName.MinWidth = 23;
      this.colFactoryName.Name = "colFactoryName";
      this.colFactoryName.OptionsColumn.AllowEdit = false;
      this.colFactoryName.OptionsColumn.AllowFocus = false;
      this.colFactoryName.OptionsColumn.ReadOnly = true;
      this.colFactoryName.Visible = true;
      this.colFactoryName.VisibleIndex = 9;
      this.colFactoryName.Width = 119;
      // 
      // colCountryName
      // 
      this.colCountryName.AppearanceCell.Options.UseTextOptions = true;
      this.colCountryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colCountryName.Caption = "Страна";
      this.colCountryName.FieldName = "CountryName";
      this.colCountryName.MinWidth = 23;
      this.colCountryName.Name = "colCountryName";
      this.colCountryName.OptionsColumn.AllowEdit = false;
      this.colCountryName.OptionsColumn.AllowFocus = false;
      this.colCountryName.OptionsColumn.ReadOnly = true;
      this.colCountryName.Visible = true;
      this.colCountryName.VisibleIndex = 10;
      this.colCountryName.Width = 96;
      // 
      // colBarCode
      // 
      this.colBarCode.Caption = "Штрих-код";
      this.colBarCode.FieldName = "Barcode";
      this.colBarCode.MinWidth = 23;
      this.colBarCode.Name = "colBarCode";
      this.colBarCode.OptionsColumn.AllowEdit = false;
      this.colBarCode.OptionsColumn.AllowFocus = false;
      this.colBarCode.OptionsColumn.ReadOnly = true;
      this.colBarCode.Visible = true;
      this.colBarCode.VisibleIndex = 11;
      this.colBarCode.Width = 97;
      // 
      // bandedGridColumn1
      // 
      this.bandedGridColumn1.Caption = "Группа";
      this.bandedGridColumn1.FieldName = "ProductGroupName";
      this.bandedGridColumn1.MinWidth = 23;
      this.bandedGridColumn1.Name = "bandedGridColumn1";
      this.bandedGridColumn1.Visible = true;
      this.bandedGridColumn1.VisibleIndex = 12;
      this.bandedGridColumn1.Width = 89;
      // 
      // colSupplierName
      // 
      this.colSupplierName.Caption = "Поставщик";
      this.colSupplierName.FieldName = "SupplierName";
      this.colSupplierName.MinWidth = 23;
      this.colSupplierName.Name = "colSupplierName";
      this.colSupplierName.OptionsColumn.AllowEdit = false;
      this.colSupplierName.OptionsColumn.AllowFocus = false;
      this.colSupplierName.OptionsColumn.ReadOnly = true;
      this.colSupplierName.Visible = true;
      this.colSupplierName.VisibleIndex = 13;
      this.colSupplierName.Width = 114;
      // 
      // colDocumentBatchID
      // 
      this.colDocumentBatchID.Caption = "Код партии";
      this.colDocumentBatchID.FieldName = "ID";
      this.colDocumentBatchID.MinWidth = 23;
      this.colDocumentBatchID.Name = "colDocumentBatchID";
      this.colDocumentBatchID.OptionsColumn.AllowEdit = false;
      this.colDocumentBatchID.OptionsColumn.AllowFocus = false;
      this.colDocumentBatchID.OptionsColumn.ReadOnly = true;
      this.colDocumentBatchID.Visible = true;
      this.colDocumentBatchID.VisibleIndex = 14;
      this.colDocumentBatchID.Width = 68;
      // 
      // repositoryItemMemoEdit1
      // 
      this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
      // 
      // ActiveBatchSelectionForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1233, 692);
      this.Controls.Add(this.BatchsGridControl);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "ActiveBatchSelectionForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Активные товары";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActiveBatchSelectionForm_FormClosing);
      this.Load += new System.EventHandler(this.ActiveBatchSelectionForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BatchsGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem barSelectAllButton;
    private DevExpress.XtraBars.BarButtonItem barUnselectAllButton;
    private DevExpress.XtraBars.BarButtonItem barInvertAllButton;
    private DevExpress.XtraGrid.GridControl BatchsGridControl;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarStaticItem barStaticItem1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraBars.BarButtonItem button_Accept;
    private DevExpress.XtraBars.BarButtonItem button_Close;
    private DevExpress.XtraGrid.Views.Grid.GridView view;
    private DevExpress.XtraGrid.Columns.GridColumn colSelection;
    private DevExpress.XtraGrid.Columns.GridColumn colProductId;
    private DevExpress.XtraGrid.Columns.GridColumn colProductName;
    private DevExpress.XtraGrid.Columns.GridColumn colProductQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colUnit;
    private DevExpress.XtraGrid.Columns.GridColumn colExpiryDate;
    private DevExpress.XtraGrid.Columns.GridColumn colSellPrice;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn colSellSum;
    private DevExpress.XtraGrid.Columns.GridColumn colFactoryName;
    private DevExpress.XtraGrid.Columns.GridColumn colCountryName;
    private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
    private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
    private DevExpress.XtraGrid.Columns.GridColumn colDocumentBatchID;
  }
}
