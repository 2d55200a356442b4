namespace TelneVik.Tradepoint
{
    partial class ReturnGoodsDocumentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnGoodsDocumentForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAddButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDeleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.button_CreateReturnDocument = new DevExpress.XtraBars.BarButtonItem();
            this.button_AddToNewCheque = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.DocumentBatchsGridControl = new DevExpress.XtraGrid.GridControl();
            this.DocumentBatchGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProductID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpiryDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNewQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewQuantityRepositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNewSellSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFactoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCountryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.timer1 = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colNewQuantityRepositoryItemCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAddButton,
            this.barDeleteButton,
            this.barStaticItem1,
            this.button_CreateReturnDocument,
            this.button_AddToNewCheque});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeleteButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_CreateReturnDocument, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_AddToNewCheque, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barAddButton
            // 
            this.barAddButton.Caption = "Добавить товар";
            this.barAddButton.Id = 0;
            this.barAddButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAddButton.ImageOptions.Image")));
            this.barAddButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAddButton.ImageOptions.LargeImage")));
            this.barAddButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barAddButton.Name = "barAddButton";
            this.barAddButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barAddButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddButton_ItemClick);
            // 
            // barDeleteButton
            // 
            this.barDeleteButton.Caption = "Удалить товар";
            this.barDeleteButton.Id = 1;
            this.barDeleteButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barDeleteButton.ImageOptions.Image")));
            this.barDeleteButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barDeleteButton.ImageOptions.LargeImage")));
            this.barDeleteButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.barDeleteButton.Name = "barDeleteButton";
            this.barDeleteButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barDeleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeleteButton_ItemClick);
            // 
            // button_CreateReturnDocument
            // 
            this.button_CreateReturnDocument.Caption = "Создать и принять документа \"Возврат\"";
            this.button_CreateReturnDocument.Id = 3;
            this.button_CreateReturnDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_CreateReturnDocument.ImageOptions.Image")));
            this.button_CreateReturnDocument.Name = "button_CreateReturnDocument";
            this.button_CreateReturnDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Accept_ItemClick);
            // 
            // button_AddToNewCheque
            // 
            this.button_AddToNewCheque.Caption = "Добавить в новый \"Чек\"";
            this.button_AddToNewCheque.Id = 4;
            this.button_AddToNewCheque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_AddToNewCheque.ImageOptions.Image")));
            this.button_AddToNewCheque.Name = "button_AddToNewCheque";
            this.button_AddToNewCheque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_AddToNewCheque_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1658, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 852);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1658, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 794);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1658, 58);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 794);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Принять: F4; Закрыть: Esc; Добавить: F1; Удалить: F9;";
            this.barStaticItem1.Id = 2;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // DocumentBatchsGridControl
            // 
            this.DocumentBatchsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentBatchsGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.DocumentBatchsGridControl.Location = new System.Drawing.Point(0, 58);
            this.DocumentBatchsGridControl.MainView = this.DocumentBatchGridView;
            this.DocumentBatchsGridControl.Margin = new System.Windows.Forms.Padding(4);
            this.DocumentBatchsGridControl.Name = "DocumentBatchsGridControl";
            this.DocumentBatchsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colNewQuantityRepositoryItemCalcEdit,
            this.repositoryItemMemoEdit1});
            this.DocumentBatchsGridControl.Size = new System.Drawing.Size(1658, 794);
            this.DocumentBatchsGridControl.TabIndex = 2;
            this.DocumentBatchsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentBatchGridView});
            // 
            // DocumentBatchGridView
            // 
            this.DocumentBatchGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DocumentBatchGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.DocumentBatchGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DocumentBatchGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DocumentBatchGridView.Appearance.Row.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.Row.Options.UseTextOptions = true;
            this.DocumentBatchGridView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DocumentBatchGridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DocumentBatchGridView.AppearancePrint.Row.Options.UseTextOptions = true;
            this.DocumentBatchGridView.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DocumentBatchGridView.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DocumentBatchGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand5,
            this.gridBand4,
            this.gridBand7,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand8});
            this.DocumentBatchGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colProductID,
            this.colProductName,
            this.colNewQuantity,
            this.colUnit,
            this.colExpiryDate,
            this.colSellPrice,
            this.colNewSellSum,
            this.colFactoryName,
            this.colCountryName,
            this.colSupplier,
            this.bandedGridColumn1,
            this.bandedGridColumn2});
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
            this.DocumentBatchGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.DocumentBatchGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.DocumentBatchGridView.OptionsDetail.AllowZoomDetail = false;
            this.DocumentBatchGridView.OptionsDetail.EnableMasterViewMode = false;
            this.DocumentBatchGridView.OptionsDetail.ShowDetailTabs = false;
            this.DocumentBatchGridView.OptionsDetail.SmartDetailExpand = false;
            this.DocumentBatchGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.DocumentBatchGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.DocumentBatchGridView.OptionsView.ColumnAutoWidth = false;
            this.DocumentBatchGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentBatchGridView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentBatchGridView.OptionsView.RowAutoHeight = true;
            this.DocumentBatchGridView.OptionsView.ShowDetailButtons = false;
            this.DocumentBatchGridView.OptionsView.ShowFooter = true;
            this.DocumentBatchGridView.OptionsView.ShowGroupPanel = false;
            this.DocumentBatchGridView.OptionsView.ShowIndicator = false;
            this.DocumentBatchGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.SynchronizeClones = false;
            this.DocumentBatchGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DocumentBatchGridView_CellValueChanged);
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
            this.gridBand6.Columns.Add(this.colSupplier);
            this.gridBand6.MinWidth = 30;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 578;
            // 
            // colProductID
            // 
            this.colProductID.AppearanceCell.Options.UseTextOptions = true;
            this.colProductID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductID.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductID.Caption = "Код";
            this.colProductID.FieldName = "ProductID";
            this.colProductID.MinWidth = 30;
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.AllowFocus = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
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
            this.colProductName.MinWidth = 30;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowFocus = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "Количество {0}")});
            this.colProductName.Visible = true;
            this.colProductName.Width = 241;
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
            this.colExpiryDate.OptionsColumn.ReadOnly = true;
            this.colExpiryDate.Visible = true;
            this.colExpiryDate.Width = 150;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "Поставщик";
            this.colSupplier.FieldName = "SupplierName";
            this.colSupplier.MinWidth = 30;
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.AllowEdit = false;
            this.colSupplier.OptionsColumn.AllowFocus = false;
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.Visible = true;
            this.colSupplier.Width = 112;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Количество";
            this.gridBand5.MinWidth = 30;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            this.gridBand5.Width = 282;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Неделимая часть";
            this.gridBand4.Columns.Add(this.colNewQuantity);
            this.gridBand4.Columns.Add(this.colUnit);
            this.gridBand4.MinWidth = 15;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 1;
            this.gridBand4.Width = 224;
            // 
            // colNewQuantity
            // 
            this.colNewQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colNewQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNewQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNewQuantity.Caption = "Количество";
            this.colNewQuantity.ColumnEdit = this.colNewQuantityRepositoryItemCalcEdit;
            this.colNewQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewQuantity.FieldName = "CurrentQuantityDisplay";
            this.colNewQuantity.MinWidth = 30;
            this.colNewQuantity.Name = "colNewQuantity";
            this.colNewQuantity.Visible = true;
            this.colNewQuantity.Width = 112;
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
            this.colUnit.MinWidth = 30;
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowFocus = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.Width = 112;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "Делимая часть";
            this.gridBand7.Columns.Add(this.bandedGridColumn1);
            this.gridBand7.Columns.Add(this.bandedGridColumn2);
            this.gridBand7.MinWidth = 15;
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 2;
            this.gridBand7.Width = 224;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Количество";
            this.bandedGridColumn1.ColumnEdit = this.colNewQuantityRepositoryItemCalcEdit;
            this.bandedGridColumn1.FieldName = "CurrenyPieceQuantityDisplay";
            this.bandedGridColumn1.MinWidth = 30;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 112;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Ед. изм.";
            this.bandedGridColumn2.FieldName = "PieceUnitName";
            this.bandedGridColumn2.MinWidth = 30;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 112;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand1.Caption = "Цена";
            this.gridBand1.Columns.Add(this.colSellPrice);
            this.gridBand1.MinWidth = 30;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 3;
            this.gridBand1.Width = 115;
            // 
            // colSellPrice
            // 
            this.colSellPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSellPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.Caption = "Продажная";
            this.colSellPrice.DisplayFormat.FormatString = "c";
            this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSellPrice.FieldName = "SellPrice";
            this.colSellPrice.MinWidth = 30;
            this.colSellPrice.Name = "colSellPrice";
            this.colSellPrice.OptionsColumn.AllowEdit = false;
            this.colSellPrice.OptionsColumn.AllowFocus = false;
            this.colSellPrice.OptionsColumn.ReadOnly = true;
            this.colSellPrice.Visible = true;
            this.colSellPrice.Width = 115;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "Сумма";
            this.gridBand2.Columns.Add(this.colNewSellSum);
            this.gridBand2.MinWidth = 30;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 4;
            this.gridBand2.Width = 112;
            // 
            // colNewSellSum
            // 
            this.colNewSellSum.AppearanceCell.Options.UseTextOptions = true;
            this.colNewSellSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNewSellSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNewSellSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colNewSellSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNewSellSum.Caption = "Продажная";
            this.colNewSellSum.DisplayFormat.FormatString = "c";
            this.colNewSellSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNewSellSum.FieldName = "ReturnSellSum";
            this.colNewSellSum.MinWidth = 30;
            this.colNewSellSum.Name = "colNewSellSum";
            this.colNewSellSum.OptionsColumn.AllowEdit = false;
            this.colNewSellSum.OptionsColumn.AllowFocus = false;
            this.colNewSellSum.OptionsColumn.ReadOnly = true;
            this.colNewSellSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReturnSellSum", "{0:c}")});
            this.colNewSellSum.Visible = true;
            this.colNewSellSum.Width = 112;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand3.Caption = "Производитель";
            this.gridBand3.Columns.Add(this.colFactoryName);
            this.gridBand3.Columns.Add(this.colCountryName);
            this.gridBand3.MinWidth = 30;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 5;
            this.gridBand3.Width = 300;
            // 
            // colFactoryName
            // 
            this.colFactoryName.AppearanceCell.Options.UseTextOptions = true;
            this.colFactoryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFactoryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactoryName.Caption = "Наименования";
            this.colFactoryName.FieldName = "FactoryName";
            this.colFactoryName.MinWidth = 30;
            this.colFactoryName.Name = "colFactoryName";
            this.colFactoryName.OptionsColumn.AllowEdit = false;
            this.colFactoryName.OptionsColumn.AllowFocus = false;
            this.colFactoryName.OptionsColumn.ReadOnly = true;
            this.colFactoryName.Visible = true;
            this.colFactoryName.Width = 150;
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
            this.colCountryName.OptionsColumn.ReadOnly = true;
            this.colCountryName.Visible = true;
            this.colCountryName.Width = 150;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "gridBand8";
            this.gridBand8.MinWidth = 15;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Visible = false;
            this.gridBand8.VisibleIndex = -1;
            this.gridBand8.Width = 105;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ReturnGoodsDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1658, 852);
            this.Controls.Add(this.DocumentBatchsGridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReturnGoodsDocumentForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Возврат товара";
            this.Shown += new System.EventHandler(this.ReturnGoodsDocumentForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colNewQuantityRepositoryItemCalcEdit)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem barAddButton;
        private DevExpress.XtraBars.BarButtonItem barDeleteButton;
        private DevExpress.XtraGrid.GridControl DocumentBatchsGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView DocumentBatchGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpiryDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit colNewQuantityRepositoryItemCalcEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSellPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewSellSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactoryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCountryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplier;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraBars.BarButtonItem button_CreateReturnDocument;
        private DevExpress.XtraBars.BarButtonItem button_AddToNewCheque;
    }
}
