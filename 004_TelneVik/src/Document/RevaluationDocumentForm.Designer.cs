namespace TelneVik.Document
{
    partial class RevaluationDocumentForm : DevExpress.XtraEditors.XtraForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevaluationDocumentForm));
            this.txtDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dateEditDocumentDate = new DevExpress.XtraEditors.DateEdit();
            this.spin_CurrencyRate = new DevExpress.XtraEditors.SpinEdit();
            this.lup_SettlementCurrency = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Currency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CurrencyRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.DocumentBatchsGridControl = new DevExpress.XtraGrid.GridControl();
            this.DocumentBatchGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProductID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpiryDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBasePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCurrentPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.band_WholeSale = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.column_CurrentWholeSale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.column_NewWholeSale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExtraChargeByCurrent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExtraCharge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBaseSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCurrentSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewSellSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCertificateNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCertificateSeries = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCerttificateDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFactoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCountryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barMenu_Add = new DevExpress.XtraBars.BarSubItem();
            this.barAddButton = new DevExpress.XtraBars.BarButtonItem();
            this.button_AddBatchWithDifferentPrices = new DevExpress.XtraBars.BarButtonItem();
            this.barDeleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.button_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.button_BulkChange = new DevExpress.XtraBars.BarButtonItem();
            this.button_ReCalcByDocCurrencyRate = new DevExpress.XtraBars.BarButtonItem();
            this.button_EditDocument = new DevExpress.XtraBars.BarButtonItem();
            this.button_RecalculateTotals = new DevExpress.XtraBars.BarButtonItem();
            this.button_Activate = new DevExpress.XtraBars.BarButtonItem();
            this.button_Print = new DevExpress.XtraBars.BarButtonItem();
            this.button_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.button_PrintPriceLabel = new DevExpress.XtraBars.BarButtonItem();
            this.button_Notes = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_CurrencyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lup_SettlementCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Currency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CurrencyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDocumentNumber
            // 
            this.txtDocumentNumber.EnterMoveNextControl = true;
            this.txtDocumentNumber.Location = new System.Drawing.Point(67, 12);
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
            this.layoutControl1.Controls.Add(this.dateEditDocumentDate);
            this.layoutControl1.Controls.Add(this.txtDocumentNumber);
            this.layoutControl1.Controls.Add(this.spin_CurrencyRate);
            this.layoutControl1.Controls.Add(this.lup_SettlementCurrency);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(609, 384, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1316, 44);
            this.layoutControl1.TabIndex = 18;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dateEditDocumentDate
            // 
            this.dateEditDocumentDate.EditValue = null;
            this.dateEditDocumentDate.EnterMoveNextControl = true;
            this.dateEditDocumentDate.Location = new System.Drawing.Point(216, 12);
            this.dateEditDocumentDate.MaximumSize = new System.Drawing.Size(120, 0);
            this.dateEditDocumentDate.MinimumSize = new System.Drawing.Size(120, 0);
            this.dateEditDocumentDate.Name = "dateEditDocumentDate";
            this.dateEditDocumentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDocumentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDocumentDate.Properties.ReadOnly = true;
            this.dateEditDocumentDate.Size = new System.Drawing.Size(120, 20);
            this.dateEditDocumentDate.StyleController = this.layoutControl1;
            this.dateEditDocumentDate.TabIndex = 1;
            // 
            // spin_CurrencyRate
            // 
            this.spin_CurrencyRate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_CurrencyRate.Location = new System.Drawing.Point(554, 12);
            this.spin_CurrencyRate.MaximumSize = new System.Drawing.Size(100, 0);
            this.spin_CurrencyRate.MinimumSize = new System.Drawing.Size(100, 0);
            this.spin_CurrencyRate.Name = "spin_CurrencyRate";
            this.spin_CurrencyRate.Properties.DisplayFormat.FormatString = "#.##";
            this.spin_CurrencyRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spin_CurrencyRate.Properties.EditFormat.FormatString = "#.##";
            this.spin_CurrencyRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spin_CurrencyRate.Properties.ReadOnly = true;
            this.spin_CurrencyRate.Size = new System.Drawing.Size(100, 20);
            this.spin_CurrencyRate.StyleController = this.layoutControl1;
            this.spin_CurrencyRate.TabIndex = 5;
            // 
            // lup_SettlementCurrency
            // 
            this.lup_SettlementCurrency.Location = new System.Drawing.Point(395, 12);
            this.lup_SettlementCurrency.MaximumSize = new System.Drawing.Size(100, 0);
            this.lup_SettlementCurrency.MinimumSize = new System.Drawing.Size(100, 0);
            this.lup_SettlementCurrency.Name = "lup_SettlementCurrency";
            this.lup_SettlementCurrency.Properties.ReadOnly = true;
            this.lup_SettlementCurrency.Size = new System.Drawing.Size(100, 20);
            this.lup_SettlementCurrency.StyleController = this.layoutControl1;
            this.lup_SettlementCurrency.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem_Currency,
            this.layoutControlItem3,
            this.layoutControlItem_CurrencyRate});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1316, 44);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.txtDocumentNumber;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItem2.Text = "Номер";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(39, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(646, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(650, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Currency
            // 
            this.layoutControlItem_Currency.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem_Currency.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem_Currency.Control = this.lup_SettlementCurrency;
            this.layoutControlItem_Currency.CustomizationFormText = "Валюта взаиморасчетов";
            this.layoutControlItem_Currency.Location = new System.Drawing.Point(328, 0);
            this.layoutControlItem_Currency.Name = "layoutControlItem_Currency";
            this.layoutControlItem_Currency.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.layoutControlItem_Currency.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItem_Currency.Text = "Валюта";
            this.layoutControlItem_Currency.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.dateEditDocumentDate;
            this.layoutControlItem3.Location = new System.Drawing.Point(159, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(169, 24);
            this.layoutControlItem3.Text = "Дата";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutControlItem_CurrencyRate
            // 
            this.layoutControlItem_CurrencyRate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem_CurrencyRate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem_CurrencyRate.Control = this.spin_CurrencyRate;
            this.layoutControlItem_CurrencyRate.CustomizationFormText = "Курс";
            this.layoutControlItem_CurrencyRate.Location = new System.Drawing.Point(487, 0);
            this.layoutControlItem_CurrencyRate.Name = "layoutControlItem_CurrencyRate";
            this.layoutControlItem_CurrencyRate.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.layoutControlItem_CurrencyRate.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItem_CurrencyRate.Text = "Курс";
            this.layoutControlItem_CurrencyRate.TextSize = new System.Drawing.Size(39, 13);
            // 
            // DocumentBatchsGridControl
            // 
            this.DocumentBatchsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentBatchsGridControl.Location = new System.Drawing.Point(0, 68);
            this.DocumentBatchsGridControl.MainView = this.DocumentBatchGridView;
            this.DocumentBatchsGridControl.Name = "DocumentBatchsGridControl";
            this.DocumentBatchsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1});
            this.DocumentBatchsGridControl.Size = new System.Drawing.Size(1316, 571);
            this.DocumentBatchsGridControl.TabIndex = 13;
            this.DocumentBatchsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentBatchGridView});
            // 
            // DocumentBatchGridView
            // 
            this.DocumentBatchGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DocumentBatchGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.DocumentBatchGridView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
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
            this.gridBand1,
            this.gridBand2,
            this.band_WholeSale,
            this.gridBand6,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.DocumentBatchGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colProductID,
            this.colProductName,
            this.colProductQuantity,
            this.colUnit,
            this.colBasePrice,
            this.colCurrentPrice,
            this.colSellPrice,
            this.colExtraChargeByCurrent,
            this.colExtraCharge,
            this.colBaseSum,
            this.colCurrentSum,
            this.colNewSellSum,
            this.colExpiryDate,
            this.colFactoryName,
            this.colCountryName,
            this.colCertificateNumber,
            this.colCertificateSeries,
            this.colCerttificateDate,
            this.colSupplierName,
            this.column_CurrentWholeSale,
            this.column_NewWholeSale,
            this.colBarcode});
            this.DocumentBatchGridView.GridControl = this.DocumentBatchsGridControl;
            this.DocumentBatchGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseSum", null, " ( Итого Покупная {0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CurrentSum", null, "Итого Текущая {0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum", null, "Итого Продажная {0:c} )")});
            this.DocumentBatchGridView.Name = "DocumentBatchGridView";
            this.DocumentBatchGridView.NewItemRowText = "Новая запись";
            this.DocumentBatchGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.DocumentBatchGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.DocumentBatchGridView.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.DocumentBatchGridView.OptionsDetail.EnableMasterViewMode = false;
            this.DocumentBatchGridView.OptionsDetail.ShowDetailTabs = false;
            this.DocumentBatchGridView.OptionsDetail.SmartDetailExpand = false;
            this.DocumentBatchGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.DocumentBatchGridView.OptionsPrint.ExpandAllDetails = true;
            this.DocumentBatchGridView.OptionsPrint.PrintDetails = true;
            this.DocumentBatchGridView.OptionsPrint.PrintPreview = true;
            this.DocumentBatchGridView.OptionsSelection.MultiSelect = true;
            this.DocumentBatchGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.DocumentBatchGridView.OptionsView.ColumnAutoWidth = false;
            this.DocumentBatchGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentBatchGridView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentBatchGridView.OptionsView.RowAutoHeight = true;
            this.DocumentBatchGridView.OptionsView.ShowDetailButtons = false;
            this.DocumentBatchGridView.OptionsView.ShowFooter = true;
            this.DocumentBatchGridView.OptionsView.ShowGroupPanel = false;
            this.DocumentBatchGridView.SynchronizeClones = false;
            this.DocumentBatchGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DocumentBatchGridView_CellValueChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand1.Caption = "Товар";
            this.gridBand1.Columns.Add(this.colProductID);
            this.gridBand1.Columns.Add(this.colProductName);
            this.gridBand1.Columns.Add(this.colProductQuantity);
            this.gridBand1.Columns.Add(this.colUnit);
            this.gridBand1.Columns.Add(this.colExpiryDate);
            this.gridBand1.Columns.Add(this.colSupplierName);
            this.gridBand1.Columns.Add(this.colBarcode);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 535;
            // 
            // colProductID
            // 
            this.colProductID.AppearanceCell.Options.UseTextOptions = true;
            this.colProductID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductID.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductID.Caption = "Код";
            this.colProductID.FieldName = "ProductCode";
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.AllowFocus = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.Width = 60;
            // 
            // colProductName
            // 
            this.colProductName.AppearanceCell.Options.UseTextOptions = true;
            this.colProductName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductName.Caption = "Наименования";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowFocus = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "Количество {0}")});
            this.colProductName.Visible = true;
            this.colProductName.Width = 150;
            // 
            // colProductQuantity
            // 
            this.colProductQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colProductQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductQuantity.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductQuantity.Caption = "Количество";
            this.colProductQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductQuantity.FieldName = "Quantity";
            this.colProductQuantity.Name = "colProductQuantity";
            this.colProductQuantity.OptionsColumn.AllowEdit = false;
            this.colProductQuantity.OptionsColumn.AllowFocus = false;
            this.colProductQuantity.OptionsColumn.ReadOnly = true;
            this.colProductQuantity.Visible = true;
            this.colProductQuantity.Width = 100;
            // 
            // colUnit
            // 
            this.colUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnit.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnit.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnit.Caption = "Ед. изм.";
            this.colUnit.FieldName = "UnitName";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowFocus = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.AppearanceCell.Options.UseTextOptions = true;
            this.colExpiryDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExpiryDate.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpiryDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpiryDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExpiryDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpiryDate.Caption = "Срок годности";
            this.colExpiryDate.DisplayFormat.FormatString = "d";
            this.colExpiryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExpiryDate.FieldName = "ExpireDate";
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.OptionsColumn.AllowEdit = false;
            this.colExpiryDate.OptionsColumn.AllowFocus = false;
            this.colExpiryDate.OptionsColumn.ReadOnly = true;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Поставщик";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.AllowFocus = false;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Штрих-код";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "Цена";
            this.gridBand2.Columns.Add(this.colBasePrice);
            this.gridBand2.Columns.Add(this.colCurrentPrice);
            this.gridBand2.Columns.Add(this.colSellPrice);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 289;
            // 
            // colBasePrice
            // 
            this.colBasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colBasePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBasePrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colBasePrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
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
            this.colBasePrice.Width = 82;
            // 
            // colCurrentPrice
            // 
            this.colCurrentPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrentPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCurrentPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrentPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrentPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colCurrentPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCurrentPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrentPrice.Caption = "Текущая";
            this.colCurrentPrice.DisplayFormat.FormatString = "{0:### ### ###.##}";
            this.colCurrentPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrentPrice.FieldName = "CurrentPrice";
            this.colCurrentPrice.Name = "colCurrentPrice";
            this.colCurrentPrice.OptionsColumn.AllowEdit = false;
            this.colCurrentPrice.OptionsColumn.AllowFocus = false;
            this.colCurrentPrice.OptionsColumn.ReadOnly = true;
            this.colCurrentPrice.Visible = true;
            this.colCurrentPrice.Width = 57;
            // 
            // colSellPrice
            // 
            this.colSellPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.colSellPrice.AppearanceCell.Options.HighPriority = true;
            this.colSellPrice.AppearanceCell.Options.UseBackColor = true;
            this.colSellPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSellPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSellPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.Caption = "Новая";
            this.colSellPrice.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colSellPrice.DisplayFormat.FormatString = "{0:### ### ###.##}";
            this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSellPrice.FieldName = "SellPrice";
            this.colSellPrice.MinWidth = 150;
            this.colSellPrice.Name = "colSellPrice";
            this.colSellPrice.Visible = true;
            this.colSellPrice.Width = 150;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Mask.EditMask = "c";
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // band_WholeSale
            // 
            this.band_WholeSale.Caption = "Оптовая цена";
            this.band_WholeSale.Columns.Add(this.column_CurrentWholeSale);
            this.band_WholeSale.Columns.Add(this.column_NewWholeSale);
            this.band_WholeSale.Name = "band_WholeSale";
            this.band_WholeSale.VisibleIndex = 2;
            this.band_WholeSale.Width = 217;
            // 
            // column_CurrentWholeSale
            // 
            this.column_CurrentWholeSale.Caption = "Текущая";
            this.column_CurrentWholeSale.DisplayFormat.FormatString = "{0:### ### ###.##}";
            this.column_CurrentWholeSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.column_CurrentWholeSale.FieldName = "CurrentWholeSellPrice";
            this.column_CurrentWholeSale.Name = "column_CurrentWholeSale";
            this.column_CurrentWholeSale.OptionsColumn.AllowEdit = false;
            this.column_CurrentWholeSale.OptionsColumn.AllowFocus = false;
            this.column_CurrentWholeSale.OptionsColumn.ReadOnly = true;
            this.column_CurrentWholeSale.Visible = true;
            this.column_CurrentWholeSale.Width = 97;
            // 
            // column_NewWholeSale
            // 
            this.column_NewWholeSale.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.column_NewWholeSale.AppearanceCell.Options.HighPriority = true;
            this.column_NewWholeSale.AppearanceCell.Options.UseBackColor = true;
            this.column_NewWholeSale.Caption = "Новая";
            this.column_NewWholeSale.ColumnEdit = this.repositoryItemCalcEdit1;
            this.column_NewWholeSale.DisplayFormat.FormatString = "{0:### ### ###.##}";
            this.column_NewWholeSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.column_NewWholeSale.FieldName = "WholeSellPrice";
            this.column_NewWholeSale.MinWidth = 120;
            this.column_NewWholeSale.Name = "column_NewWholeSale";
            this.column_NewWholeSale.Visible = true;
            this.column_NewWholeSale.Width = 120;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand6.Caption = "Наценка";
            this.gridBand6.Columns.Add(this.colExtraChargeByCurrent);
            this.gridBand6.Columns.Add(this.colExtraCharge);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 3;
            this.gridBand6.Width = 159;
            // 
            // colExtraChargeByCurrent
            // 
            this.colExtraChargeByCurrent.AppearanceCell.Options.UseTextOptions = true;
            this.colExtraChargeByCurrent.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExtraChargeByCurrent.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtraChargeByCurrent.AppearanceHeader.Options.UseTextOptions = true;
            this.colExtraChargeByCurrent.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExtraChargeByCurrent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtraChargeByCurrent.Caption = "На Текущую";
            this.colExtraChargeByCurrent.DisplayFormat.FormatString = "0.00%";
            this.colExtraChargeByCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExtraChargeByCurrent.FieldName = "ExtraChargeByCurrent";
            this.colExtraChargeByCurrent.Name = "colExtraChargeByCurrent";
            this.colExtraChargeByCurrent.OptionsColumn.AllowEdit = false;
            this.colExtraChargeByCurrent.OptionsColumn.AllowFocus = false;
            this.colExtraChargeByCurrent.OptionsColumn.ReadOnly = true;
            this.colExtraChargeByCurrent.Visible = true;
            this.colExtraChargeByCurrent.Width = 74;
            // 
            // colExtraCharge
            // 
            this.colExtraCharge.AppearanceCell.Options.UseTextOptions = true;
            this.colExtraCharge.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExtraCharge.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtraCharge.AppearanceHeader.Options.UseTextOptions = true;
            this.colExtraCharge.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colExtraCharge.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExtraCharge.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtraCharge.Caption = "На Новую";
            this.colExtraCharge.DisplayFormat.FormatString = "0.00%";
            this.colExtraCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExtraCharge.FieldName = "ExtraCharge";
            this.colExtraCharge.Name = "colExtraCharge";
            this.colExtraCharge.OptionsColumn.AllowEdit = false;
            this.colExtraCharge.OptionsColumn.AllowFocus = false;
            this.colExtraCharge.OptionsColumn.ReadOnly = true;
            this.colExtraCharge.Visible = true;
            this.colExtraCharge.Width = 85;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand3.Caption = "Сумма";
            this.gridBand3.Columns.Add(this.colBaseSum);
            this.gridBand3.Columns.Add(this.colCurrentSum);
            this.gridBand3.Columns.Add(this.colNewSellSum);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 4;
            this.gridBand3.Width = 215;
            // 
            // colBaseSum
            // 
            this.colBaseSum.AppearanceCell.Options.UseTextOptions = true;
            this.colBaseSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBaseSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBaseSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colBaseSum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBaseSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBaseSum.Caption = "Покупная";
            this.colBaseSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseSum.FieldName = "BaseSum";
            this.colBaseSum.Name = "colBaseSum";
            this.colBaseSum.OptionsColumn.AllowEdit = false;
            this.colBaseSum.OptionsColumn.AllowFocus = false;
            this.colBaseSum.OptionsColumn.ReadOnly = true;
            this.colBaseSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseSum", "{0:### ### ###.##}")});
            this.colBaseSum.Visible = true;
            this.colBaseSum.Width = 71;
            // 
            // colCurrentSum
            // 
            this.colCurrentSum.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrentSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCurrentSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrentSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrentSum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCurrentSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrentSum.Caption = "Текущая";
            this.colCurrentSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrentSum.FieldName = "CurrentSum";
            this.colCurrentSum.Name = "colCurrentSum";
            this.colCurrentSum.OptionsColumn.AllowEdit = false;
            this.colCurrentSum.OptionsColumn.AllowFocus = false;
            this.colCurrentSum.OptionsColumn.ReadOnly = true;
            this.colCurrentSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CurrentSum", "{0:### ### ###.##}")});
            this.colCurrentSum.Visible = true;
            this.colCurrentSum.Width = 71;
            // 
            // colNewSellSum
            // 
            this.colNewSellSum.AppearanceCell.Options.UseTextOptions = true;
            this.colNewSellSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNewSellSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNewSellSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colNewSellSum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNewSellSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNewSellSum.Caption = "Новая";
            this.colNewSellSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewSellSum.FieldName = "SellSum";
            this.colNewSellSum.Name = "colNewSellSum";
            this.colNewSellSum.OptionsColumn.AllowEdit = false;
            this.colNewSellSum.OptionsColumn.AllowFocus = false;
            this.colNewSellSum.OptionsColumn.ReadOnly = true;
            this.colNewSellSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum", "{0:### ### ###.##}")});
            this.colNewSellSum.Visible = true;
            this.colNewSellSum.Width = 73;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand4.Caption = "Серитификат";
            this.gridBand4.Columns.Add(this.colCertificateNumber);
            this.gridBand4.Columns.Add(this.colCertificateSeries);
            this.gridBand4.Columns.Add(this.colCerttificateDate);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            this.gridBand4.Width = 134;
            // 
            // colCertificateNumber
            // 
            this.colCertificateNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colCertificateNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCertificateNumber.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCertificateNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colCertificateNumber.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCertificateNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCertificateNumber.Caption = "Номер";
            this.colCertificateNumber.FieldName = "CertificateNumber";
            this.colCertificateNumber.Name = "colCertificateNumber";
            this.colCertificateNumber.OptionsColumn.AllowEdit = false;
            this.colCertificateNumber.OptionsColumn.AllowFocus = false;
            this.colCertificateNumber.OptionsColumn.ReadOnly = true;
            this.colCertificateNumber.Visible = true;
            this.colCertificateNumber.Width = 44;
            // 
            // colCertificateSeries
            // 
            this.colCertificateSeries.AppearanceCell.Options.UseTextOptions = true;
            this.colCertificateSeries.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCertificateSeries.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCertificateSeries.AppearanceHeader.Options.UseTextOptions = true;
            this.colCertificateSeries.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCertificateSeries.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCertificateSeries.Caption = "Серия";
            this.colCertificateSeries.FieldName = "CertificateSeries";
            this.colCertificateSeries.Name = "colCertificateSeries";
            this.colCertificateSeries.OptionsColumn.AllowEdit = false;
            this.colCertificateSeries.OptionsColumn.AllowFocus = false;
            this.colCertificateSeries.OptionsColumn.ReadOnly = true;
            this.colCertificateSeries.Visible = true;
            this.colCertificateSeries.Width = 44;
            // 
            // colCerttificateDate
            // 
            this.colCerttificateDate.AppearanceCell.Options.UseTextOptions = true;
            this.colCerttificateDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCerttificateDate.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCerttificateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colCerttificateDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCerttificateDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCerttificateDate.Caption = "Дата";
            this.colCerttificateDate.DisplayFormat.FormatString = "d";
            this.colCerttificateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCerttificateDate.FieldName = "CerttificateDate";
            this.colCerttificateDate.Name = "colCerttificateDate";
            this.colCerttificateDate.OptionsColumn.AllowEdit = false;
            this.colCerttificateDate.OptionsColumn.AllowFocus = false;
            this.colCerttificateDate.OptionsColumn.ReadOnly = true;
            this.colCerttificateDate.Visible = true;
            this.colCerttificateDate.Width = 46;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand5.Caption = "Производитель";
            this.gridBand5.Columns.Add(this.colFactoryName);
            this.gridBand5.Columns.Add(this.colCountryName);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 5;
            this.gridBand5.Width = 119;
            // 
            // colFactoryName
            // 
            this.colFactoryName.AppearanceCell.Options.UseTextOptions = true;
            this.colFactoryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFactoryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactoryName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFactoryName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFactoryName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactoryName.Caption = "Наименования";
            this.colFactoryName.FieldName = "FactoryName";
            this.colFactoryName.Name = "colFactoryName";
            this.colFactoryName.OptionsColumn.AllowEdit = false;
            this.colFactoryName.OptionsColumn.AllowFocus = false;
            this.colFactoryName.OptionsColumn.ReadOnly = true;
            this.colFactoryName.Visible = true;
            this.colFactoryName.Width = 58;
            // 
            // colCountryName
            // 
            this.colCountryName.AppearanceCell.Options.UseTextOptions = true;
            this.colCountryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCountryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCountryName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCountryName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCountryName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCountryName.Caption = "Страна";
            this.colCountryName.FieldName = "CountryName";
            this.colCountryName.Name = "colCountryName";
            this.colCountryName.OptionsColumn.AllowEdit = false;
            this.colCountryName.OptionsColumn.AllowFocus = false;
            this.colCountryName.OptionsColumn.ReadOnly = true;
            this.colCountryName.Visible = true;
            this.colCountryName.Width = 61;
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
            this.button_BulkChange,
            this.button_AddBatchWithDifferentPrices,
            this.barMenu_Add,
            this.button_Activate,
            this.button_Print,
            this.button_PrintBarcode,
            this.button_PrintPriceLabel,
            this.button_EditDocument,
            this.button_ReCalcByDocCurrencyRate,
            this.button_Refresh,
            this.button_Notes,
            this.button_RecalculateTotals});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 17;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barMenu_Add, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeleteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_BulkChange, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_ReCalcByDocCurrencyRate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_EditDocument, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_RecalculateTotals),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Activate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Print, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_PrintBarcode, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_PrintPriceLabel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Notes, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Товары";
            // 
            // barMenu_Add
            // 
            this.barMenu_Add.Caption = "Добавить";
            this.barMenu_Add.Id = 7;
            this.barMenu_Add.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barMenu_Add.ImageOptions.Image")));
            this.barMenu_Add.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_AddBatchWithDifferentPrices)});
            this.barMenu_Add.Name = "barMenu_Add";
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
            // button_AddBatchWithDifferentPrices
            // 
            this.button_AddBatchWithDifferentPrices.Caption = "Добавить партии товара с разными продажными ценами";
            this.button_AddBatchWithDifferentPrices.Id = 6;
            this.button_AddBatchWithDifferentPrices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_AddBatchWithDifferentPrices.ImageOptions.Image")));
            this.button_AddBatchWithDifferentPrices.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_AddBatchWithDifferentPrices.ImageOptions.LargeImage")));
            this.button_AddBatchWithDifferentPrices.Name = "button_AddBatchWithDifferentPrices";
            this.button_AddBatchWithDifferentPrices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_AddBatchWithDifferentPrices_ItemClick);
            // 
            // barDeleteButton
            // 
            this.barDeleteButton.Caption = "Удалить";
            this.barDeleteButton.Id = 2;
            this.barDeleteButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barDeleteButton.ImageOptions.Image")));
            this.barDeleteButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barDeleteButton.ImageOptions.LargeImage")));
            this.barDeleteButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.barDeleteButton.Name = "barDeleteButton";
            this.barDeleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeleteButton_ItemClick);
            // 
            // button_Refresh
            // 
            this.button_Refresh.Caption = "Обновить";
            this.button_Refresh.Id = 14;
            this.button_Refresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Refresh.ImageOptions.Image")));
            this.button_Refresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Refresh.ImageOptions.LargeImage")));
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Refresh_ItemClick);
            // 
            // button_BulkChange
            // 
            this.button_BulkChange.Caption = "Изменить цены на процент";
            this.button_BulkChange.Id = 4;
            this.button_BulkChange.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_BulkChange.ImageOptions.Image")));
            this.button_BulkChange.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_BulkChange.ImageOptions.LargeImage")));
            this.button_BulkChange.Name = "button_BulkChange";
            this.button_BulkChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_BulkChange_ItemClick);
            // 
            // button_ReCalcByDocCurrencyRate
            // 
            this.button_ReCalcByDocCurrencyRate.Caption = "Переоценить по курсу";
            this.button_ReCalcByDocCurrencyRate.Id = 13;
            this.button_ReCalcByDocCurrencyRate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ReCalcByDocCurrencyRate.ImageOptions.Image")));
            this.button_ReCalcByDocCurrencyRate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_ReCalcByDocCurrencyRate.ImageOptions.LargeImage")));
            this.button_ReCalcByDocCurrencyRate.Name = "button_ReCalcByDocCurrencyRate";
            this.button_ReCalcByDocCurrencyRate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_ReCalcByDocCurrencyRate_ItemClick);
            // 
            // button_EditDocument
            // 
            this.button_EditDocument.Caption = "Редактировать документ";
            this.button_EditDocument.Id = 12;
            this.button_EditDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_EditDocument.ImageOptions.Image")));
            this.button_EditDocument.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_EditDocument.ImageOptions.LargeImage")));
            this.button_EditDocument.Name = "button_EditDocument";
            this.button_EditDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_EditDocument_ItemClick);
            // 
            // button_RecalculateTotals
            // 
            this.button_RecalculateTotals.Caption = "Пересчитать итоги";
            this.button_RecalculateTotals.Id = 16;
            this.button_RecalculateTotals.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_RecalculateTotals.ImageOptions.Image")));
            this.button_RecalculateTotals.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_RecalculateTotals.ImageOptions.LargeImage")));
            this.button_RecalculateTotals.Name = "button_RecalculateTotals";
            this.button_RecalculateTotals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_RecalculateTotals_ItemClick);
            // 
            // button_Activate
            // 
            this.button_Activate.Caption = "Активировать";
            this.button_Activate.Id = 8;
            this.button_Activate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Activate.ImageOptions.Image")));
            this.button_Activate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Activate.ImageOptions.LargeImage")));
            this.button_Activate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F12));
            this.button_Activate.Name = "button_Activate";
            this.button_Activate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Activate_ItemClick);
            // 
            // button_Print
            // 
            this.button_Print.Caption = "Печать";
            this.button_Print.Id = 9;
            this.button_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.Image")));
            this.button_Print.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.LargeImage")));
            this.button_Print.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.button_Print.Name = "button_Print";
            this.button_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Print_ItemClick);
            // 
            // button_PrintBarcode
            // 
            this.button_PrintBarcode.Caption = "Печатать штрих-код";
            this.button_PrintBarcode.Id = 10;
            this.button_PrintBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_PrintBarcode.ImageOptions.Image")));
            this.button_PrintBarcode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_PrintBarcode.ImageOptions.LargeImage")));
            this.button_PrintBarcode.Name = "button_PrintBarcode";
            this.button_PrintBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_PrintBarcode_ItemClick);
            // 
            // button_PrintPriceLabel
            // 
            this.button_PrintPriceLabel.Caption = "Печатать ценников";
            this.button_PrintPriceLabel.Id = 11;
            this.button_PrintPriceLabel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_PrintPriceLabel.ImageOptions.Image")));
            this.button_PrintPriceLabel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_PrintPriceLabel.ImageOptions.LargeImage")));
            this.button_PrintPriceLabel.Name = "button_PrintPriceLabel";
            this.button_PrintPriceLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_PrintPriceLabel_ItemClick);
            // 
            // button_Notes
            // 
            this.button_Notes.Caption = "Комментарии";
            this.button_Notes.Id = 15;
            this.button_Notes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Notes.ImageOptions.Image")));
            this.button_Notes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Notes.ImageOptions.LargeImage")));
            this.button_Notes.Name = "button_Notes";
            this.button_Notes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Notes_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1316, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 639);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1316, 23);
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
            this.barDockControlRight.Location = new System.Drawing.Point(1316, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 615);
            // 
            // RevaluationDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 662);
            this.Controls.Add(this.DocumentBatchsGridControl);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "RevaluationDocumentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Переоценка";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RevaluationDocumentForm_FormClosing);
            this.Load += new System.EventHandler(this.RevaluationDocumentForm_Load);
            this.Shown += new System.EventHandler(this.RevaluationDocumentForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDocumentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_CurrencyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lup_SettlementCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Currency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CurrencyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
