namespace TelneVik.Document.ReportViews
{
    partial class ReportRevenueView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.BatchsGridControl = new DevExpress.XtraGrid.GridControl();
            this.BatchsGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFactoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn_Supplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDocumentTypeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBasePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemindByFromQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemindByFromSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colInComeQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInComeSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExpenditureQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpenditureSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWriteOffQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWriteOffSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRevaluationQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRevaluationSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ReturnGoodBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReturnGoodQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnGoodSumm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_ReturnToSupplierQnt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnReturnToSupplierSumm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_Profit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemindByTillQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colcolRemindByTillSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.deTill = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BatchsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // deFrom
            // 
            this.deFrom.EditValue = null;
            this.deFrom.EnterMoveNextControl = true;
            this.deFrom.Location = new System.Drawing.Point(49, 12);
            this.deFrom.MaximumSize = new System.Drawing.Size(120, 0);
            this.deFrom.MinimumSize = new System.Drawing.Size(120, 0);
            this.deFrom.Name = "deFrom";
            this.deFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFrom.Size = new System.Drawing.Size(120, 20);
            this.deFrom.StyleController = this.layoutControl1;
            this.deFrom.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deFrom);
            this.layoutControl1.Controls.Add(this.BatchsGridControl);
            this.layoutControl1.Controls.Add(this.btnPrint);
            this.layoutControl1.Controls.Add(this.deTill);
            this.layoutControl1.Controls.Add(this.btnSearch);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1256, 633);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // BatchsGridControl
            // 
            this.BatchsGridControl.Location = new System.Drawing.Point(12, 38);
            this.BatchsGridControl.MainView = this.BatchsGridView;
            this.BatchsGridControl.Name = "BatchsGridControl";
            this.BatchsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.BatchsGridControl.Size = new System.Drawing.Size(1232, 583);
            this.BatchsGridControl.TabIndex = 16;
            this.BatchsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BatchsGridView});
            this.BatchsGridControl.Click += new System.EventHandler(this.BatchsGridControl_Click);
            // 
            // BatchsGridView
            // 
            this.BatchsGridView.Appearance.BandPanel.Options.UseTextOptions = true;
            this.BatchsGridView.Appearance.BandPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BatchsGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchsGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.BatchsGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchsGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.BatchsGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchsGridView.Appearance.Row.Options.UseFont = true;
            this.BatchsGridView.Appearance.Row.Options.UseTextOptions = true;
            this.BatchsGridView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BatchsGridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BatchsGridView.AppearancePrint.BandPanel.BackColor = System.Drawing.Color.White;
            this.BatchsGridView.AppearancePrint.BandPanel.BackColor2 = System.Drawing.Color.White;
            this.BatchsGridView.AppearancePrint.BandPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BatchsGridView.AppearancePrint.BandPanel.Options.UseBackColor = true;
            this.BatchsGridView.AppearancePrint.BandPanel.Options.UseFont = true;
            this.BatchsGridView.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.BatchsGridView.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BatchsGridView.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchsGridView.AppearancePrint.Row.Options.UseFont = true;
            this.BatchsGridView.AppearancePrint.Row.Options.UseTextOptions = true;
            this.BatchsGridView.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BatchsGridView.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BatchsGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand8,
            this.gridBand1,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.ReturnGoodBand,
            this.gridBand3,
            this.gridBand2,
            this.gridBand14});
            this.BatchsGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID,
            this.colDocumentTypeName,
            this.colProductName,
            this.colFactoryName,
            this.colUnitName,
            this.colSellPrice,
            this.colRemindByFromQuantity,
            this.colRemindByFromSum,
            this.colInComeQuantity,
            this.colInComeSum,
            this.colExpenditureQuantity,
            this.colExpenditureSum,
            this.colWriteOffQuantity,
            this.colWriteOffSum,
            this.colRevaluationQuantity,
            this.colRevaluationSum,
            this.colRemindByTillQuantity,
            this.colcolRemindByTillSum,
            this.colReturnGoodQuantity,
            this.colReturnGoodSumm,
            this.colBasePrice,
            this.bandedGridColumn1,
            this.bandedGridColumn_Profit,
            this.bandedGridColumn_Supplier,
            this.bandedGridColumn_ReturnToSupplierQnt,
            this.bandedGridColumnReturnToSupplierSumm});
            this.BatchsGridView.GridControl = this.BatchsGridControl;
            this.BatchsGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cash", null, " ( Итого Наличные {0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ATM", null, "Итого Терминал {0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Summ", null, "Итого Сумма {0:c} )")});
            this.BatchsGridView.Name = "BatchsGridView";
            this.BatchsGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.BatchsGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.BatchsGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.BatchsGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.BatchsGridView.OptionsBehavior.Editable = false;
            this.BatchsGridView.OptionsBehavior.ReadOnly = true;
            this.BatchsGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.BatchsGridView.OptionsView.ColumnAutoWidth = false;
            this.BatchsGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.BatchsGridView.OptionsView.EnableAppearanceOddRow = true;
            this.BatchsGridView.OptionsView.RowAutoHeight = true;
            this.BatchsGridView.OptionsView.ShowAutoFilterRow = true;
            this.BatchsGridView.OptionsView.ShowFooter = true;
            this.BatchsGridView.OptionsView.ShowGroupPanel = false;
            this.BatchsGridView.OptionsView.ShowIndicator = false;
            this.BatchsGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.BatchsGridView_MasterRowGetLevelDefaultView);
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand8.Caption = "Товар";
            this.gridBand8.Columns.Add(this.colID);
            this.gridBand8.Columns.Add(this.colProductName);
            this.gridBand8.Columns.Add(this.colFactoryName);
            this.gridBand8.Columns.Add(this.bandedGridColumn_Supplier);
            this.gridBand8.Columns.Add(this.colUnitName);
            this.gridBand8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand8.MinWidth = 20;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 0;
            this.gridBand8.Width = 622;
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colID.Caption = "№ Партии";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.Width = 81;
            // 
            // colProductName
            // 
            this.colProductName.AppearanceCell.Options.UseTextOptions = true;
            this.colProductName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductName.AutoFillDown = true;
            this.colProductName.Caption = "Наименование";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "Кол-во {0}")});
            this.colProductName.Visible = true;
            this.colProductName.Width = 170;
            // 
            // colFactoryName
            // 
            this.colFactoryName.AppearanceCell.Options.UseTextOptions = true;
            this.colFactoryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFactoryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactoryName.AutoFillDown = true;
            this.colFactoryName.Caption = "Производитель";
            this.colFactoryName.FieldName = "FactoryName";
            this.colFactoryName.Name = "colFactoryName";
            this.colFactoryName.Visible = true;
            this.colFactoryName.Width = 151;
            // 
            // bandedGridColumn_Supplier
            // 
            this.bandedGridColumn_Supplier.Caption = "Поставщик";
            this.bandedGridColumn_Supplier.FieldName = "SupplierName";
            this.bandedGridColumn_Supplier.Name = "bandedGridColumn_Supplier";
            this.bandedGridColumn_Supplier.Visible = true;
            this.bandedGridColumn_Supplier.Width = 133;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnitName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnitName.Caption = "Ед. изм.";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.Width = 87;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand1.Caption = "Цена";
            this.gridBand1.Columns.Add(this.colDocumentTypeName);
            this.gridBand1.Columns.Add(this.colBasePrice);
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Columns.Add(this.colSellPrice);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 1;
            this.gridBand1.Width = 233;
            // 
            // colDocumentTypeName
            // 
            this.colDocumentTypeName.Caption = "Тип документа";
            this.colDocumentTypeName.FieldName = "DocumentTypeName";
            this.colDocumentTypeName.Name = "colDocumentTypeName";
            // 
            // colBasePrice
            // 
            this.colBasePrice.Caption = "Базовая";
            this.colBasePrice.DisplayFormat.FormatString = "n";
            this.colBasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBasePrice.FieldName = "BasePrice";
            this.colBasePrice.Name = "colBasePrice";
            this.colBasePrice.Visible = true;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Наценка";
            this.bandedGridColumn1.DisplayFormat.FormatString = "0.00%";
            this.bandedGridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn1.FieldName = "ExtraCharge";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            // 
            // colSellPrice
            // 
            this.colSellPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSellPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.Caption = "Продажная";
            this.colSellPrice.DisplayFormat.FormatString = "c";
            this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSellPrice.FieldName = "SellPrice";
            this.colSellPrice.Name = "colSellPrice";
            this.colSellPrice.Visible = true;
            this.colSellPrice.Width = 83;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand9.Caption = "Остаток на начало";
            this.gridBand9.Columns.Add(this.colRemindByFromQuantity);
            this.gridBand9.Columns.Add(this.colRemindByFromSum);
            this.gridBand9.MinWidth = 20;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 2;
            this.gridBand9.Width = 104;
            // 
            // colRemindByFromQuantity
            // 
            this.colRemindByFromQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colRemindByFromQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRemindByFromQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRemindByFromQuantity.Caption = "Кол-во";
            this.colRemindByFromQuantity.DisplayFormat.FormatString = "n2";
            this.colRemindByFromQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemindByFromQuantity.FieldName = "RemindByFromQuantity";
            this.colRemindByFromQuantity.Name = "colRemindByFromQuantity";
            this.colRemindByFromQuantity.Visible = true;
            this.colRemindByFromQuantity.Width = 36;
            // 
            // colRemindByFromSum
            // 
            this.colRemindByFromSum.AppearanceCell.Options.UseTextOptions = true;
            this.colRemindByFromSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRemindByFromSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRemindByFromSum.Caption = "Сумма";
            this.colRemindByFromSum.DisplayFormat.FormatString = "c";
            this.colRemindByFromSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRemindByFromSum.FieldName = "RemindByFromSum";
            this.colRemindByFromSum.Name = "colRemindByFromSum";
            this.colRemindByFromSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RemindByFromSum", "{0:c}")});
            this.colRemindByFromSum.Visible = true;
            this.colRemindByFromSum.Width = 68;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand10.Caption = "Приход";
            this.gridBand10.Columns.Add(this.colInComeQuantity);
            this.gridBand10.Columns.Add(this.colInComeSum);
            this.gridBand10.MinWidth = 20;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 3;
            this.gridBand10.Width = 142;
            // 
            // colInComeQuantity
            // 
            this.colInComeQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colInComeQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colInComeQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colInComeQuantity.Caption = "Кол-во";
            this.colInComeQuantity.DisplayFormat.FormatString = "n2";
            this.colInComeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInComeQuantity.FieldName = "InComeQuantity";
            this.colInComeQuantity.Name = "colInComeQuantity";
            this.colInComeQuantity.Visible = true;
            this.colInComeQuantity.Width = 51;
            // 
            // colInComeSum
            // 
            this.colInComeSum.AppearanceCell.Options.UseTextOptions = true;
            this.colInComeSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colInComeSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colInComeSum.Caption = "Сумма";
            this.colInComeSum.DisplayFormat.FormatString = "c";
            this.colInComeSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInComeSum.FieldName = "InComeSum";
            this.colInComeSum.Name = "colInComeSum";
            this.colInComeSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InComeSum", "{0:c}")});
            this.colInComeSum.Visible = true;
            this.colInComeSum.Width = 91;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand11.Caption = "Продажа";
            this.gridBand11.Columns.Add(this.colExpenditureQuantity);
            this.gridBand11.Columns.Add(this.colExpenditureSum);
            this.gridBand11.MinWidth = 20;
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 4;
            this.gridBand11.Width = 146;
            // 
            // colExpenditureQuantity
            // 
            this.colExpenditureQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colExpenditureQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExpenditureQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpenditureQuantity.Caption = "Кол-во";
            this.colExpenditureQuantity.DisplayFormat.FormatString = "n2";
            this.colExpenditureQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExpenditureQuantity.FieldName = "ExpenditureQuantity";
            this.colExpenditureQuantity.Name = "colExpenditureQuantity";
            this.colExpenditureQuantity.Visible = true;
            this.colExpenditureQuantity.Width = 81;
            // 
            // colExpenditureSum
            // 
            this.colExpenditureSum.AppearanceCell.Options.UseTextOptions = true;
            this.colExpenditureSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExpenditureSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpenditureSum.Caption = "Сумма";
            this.colExpenditureSum.DisplayFormat.FormatString = "c";
            this.colExpenditureSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExpenditureSum.FieldName = "ExpenditureSum";
            this.colExpenditureSum.Name = "colExpenditureSum";
            this.colExpenditureSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExpenditureSum", "{0:c}")});
            this.colExpenditureSum.Visible = true;
            this.colExpenditureSum.Width = 65;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand12.Caption = "Списание";
            this.gridBand12.Columns.Add(this.colWriteOffQuantity);
            this.gridBand12.Columns.Add(this.colWriteOffSum);
            this.gridBand12.MinWidth = 20;
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 5;
            this.gridBand12.Width = 149;
            // 
            // colWriteOffQuantity
            // 
            this.colWriteOffQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colWriteOffQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colWriteOffQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWriteOffQuantity.Caption = "Кол-во";
            this.colWriteOffQuantity.DisplayFormat.FormatString = "n2";
            this.colWriteOffQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWriteOffQuantity.FieldName = "WriteOffQuantity";
            this.colWriteOffQuantity.Name = "colWriteOffQuantity";
            this.colWriteOffQuantity.Visible = true;
            this.colWriteOffQuantity.Width = 84;
            // 
            // colWriteOffSum
            // 
            this.colWriteOffSum.AppearanceCell.Options.UseTextOptions = true;
            this.colWriteOffSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colWriteOffSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWriteOffSum.Caption = "Сумма";
            this.colWriteOffSum.DisplayFormat.FormatString = "c";
            this.colWriteOffSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWriteOffSum.FieldName = "WriteOffSum";
            this.colWriteOffSum.Name = "colWriteOffSum";
            this.colWriteOffSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WriteOffSum", "{0:c}")});
            this.colWriteOffSum.Visible = true;
            this.colWriteOffSum.Width = 65;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand13.Caption = "Переоценка";
            this.gridBand13.Columns.Add(this.colRevaluationQuantity);
            this.gridBand13.Columns.Add(this.colRevaluationSum);
            this.gridBand13.MinWidth = 20;
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 6;
            this.gridBand13.Width = 138;
            // 
            // colRevaluationQuantity
            // 
            this.colRevaluationQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colRevaluationQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRevaluationQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRevaluationQuantity.Caption = "Кол-во";
            this.colRevaluationQuantity.DisplayFormat.FormatString = "n2";
            this.colRevaluationQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRevaluationQuantity.FieldName = "RevaluationQuantity";
            this.colRevaluationQuantity.Name = "colRevaluationQuantity";
            this.colRevaluationQuantity.Visible = true;
            this.colRevaluationQuantity.Width = 73;
            // 
            // colRevaluationSum
            // 
            this.colRevaluationSum.AppearanceCell.Options.UseTextOptions = true;
            this.colRevaluationSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRevaluationSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRevaluationSum.Caption = "Сумма";
            this.colRevaluationSum.DisplayFormat.FormatString = "c";
            this.colRevaluationSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRevaluationSum.FieldName = "RevaluationSum";
            this.colRevaluationSum.Name = "colRevaluationSum";
            this.colRevaluationSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RevaluationSum", "{0:c}")});
            this.colRevaluationSum.Visible = true;
            this.colRevaluationSum.Width = 65;
            // 
            // ReturnGoodBand
            // 
            this.ReturnGoodBand.AppearanceHeader.Options.UseTextOptions = true;
            this.ReturnGoodBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ReturnGoodBand.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ReturnGoodBand.Caption = "Возврат в кассу";
            this.ReturnGoodBand.Columns.Add(this.colReturnGoodQuantity);
            this.ReturnGoodBand.Columns.Add(this.colReturnGoodSumm);
            this.ReturnGoodBand.Name = "ReturnGoodBand";
            this.ReturnGoodBand.VisibleIndex = 7;
            this.ReturnGoodBand.Width = 150;
            // 
            // colReturnGoodQuantity
            // 
            this.colReturnGoodQuantity.Caption = "Кол-во";
            this.colReturnGoodQuantity.DisplayFormat.FormatString = "n2";
            this.colReturnGoodQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReturnGoodQuantity.FieldName = "ReturnGoodQuantity";
            this.colReturnGoodQuantity.Name = "colReturnGoodQuantity";
            this.colReturnGoodQuantity.Visible = true;
            // 
            // colReturnGoodSumm
            // 
            this.colReturnGoodSumm.Caption = "Сумма";
            this.colReturnGoodSumm.DisplayFormat.FormatString = "c";
            this.colReturnGoodSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReturnGoodSumm.FieldName = "ReturnGoodSum";
            this.colReturnGoodSumm.Name = "colReturnGoodSumm";
            this.colReturnGoodSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReturnGoodSum", "{0:c}")});
            this.colReturnGoodSumm.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Возврат к поставщику";
            this.gridBand3.Columns.Add(this.bandedGridColumn_ReturnToSupplierQnt);
            this.gridBand3.Columns.Add(this.bandedGridColumnReturnToSupplierSumm);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 8;
            this.gridBand3.Width = 205;
            // 
            // bandedGridColumn_ReturnToSupplierQnt
            // 
            this.bandedGridColumn_ReturnToSupplierQnt.Caption = "Кол-во";
            this.bandedGridColumn_ReturnToSupplierQnt.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn_ReturnToSupplierQnt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn_ReturnToSupplierQnt.FieldName = "ReturnToSupplierQnt";
            this.bandedGridColumn_ReturnToSupplierQnt.Name = "bandedGridColumn_ReturnToSupplierQnt";
            this.bandedGridColumn_ReturnToSupplierQnt.Visible = true;
            this.bandedGridColumn_ReturnToSupplierQnt.Width = 102;
            // 
            // bandedGridColumnReturnToSupplierSumm
            // 
            this.bandedGridColumnReturnToSupplierSumm.Caption = "Сумма";
            this.bandedGridColumnReturnToSupplierSumm.DisplayFormat.FormatString = "c";
            this.bandedGridColumnReturnToSupplierSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.bandedGridColumnReturnToSupplierSumm.FieldName = "ReturnToSupplierSumm";
            this.bandedGridColumnReturnToSupplierSumm.GroupFormat.FormatString = "c";
            this.bandedGridColumnReturnToSupplierSumm.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.bandedGridColumnReturnToSupplierSumm.Name = "bandedGridColumnReturnToSupplierSumm";
            this.bandedGridColumnReturnToSupplierSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReturnToSupplierSumm", "{0:c}")});
            this.bandedGridColumnReturnToSupplierSumm.Visible = true;
            this.bandedGridColumnReturnToSupplierSumm.Width = 103;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "Доход";
            this.gridBand2.Columns.Add(this.bandedGridColumn_Profit);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 9;
            this.gridBand2.Width = 101;
            // 
            // bandedGridColumn_Profit
            // 
            this.bandedGridColumn_Profit.Caption = "Сумма";
            this.bandedGridColumn_Profit.DisplayFormat.FormatString = "c";
            this.bandedGridColumn_Profit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn_Profit.FieldName = "Profit";
            this.bandedGridColumn_Profit.Name = "bandedGridColumn_Profit";
            this.bandedGridColumn_Profit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Profit", "{0:c}")});
            this.bandedGridColumn_Profit.Visible = true;
            this.bandedGridColumn_Profit.Width = 101;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand14.Caption = "Остаток на конец";
            this.gridBand14.Columns.Add(this.colRemindByTillQuantity);
            this.gridBand14.Columns.Add(this.colcolRemindByTillSum);
            this.gridBand14.MinWidth = 20;
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 10;
            this.gridBand14.Width = 137;
            // 
            // colRemindByTillQuantity
            // 
            this.colRemindByTillQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colRemindByTillQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRemindByTillQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRemindByTillQuantity.Caption = "Кол-во";
            this.colRemindByTillQuantity.DisplayFormat.FormatString = "n2";
            this.colRemindByTillQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemindByTillQuantity.FieldName = "RemindByTillQuantity";
            this.colRemindByTillQuantity.Name = "colRemindByTillQuantity";
            this.colRemindByTillQuantity.Visible = true;
            this.colRemindByTillQuantity.Width = 48;
            // 
            // colcolRemindByTillSum
            // 
            this.colcolRemindByTillSum.AppearanceCell.Options.UseTextOptions = true;
            this.colcolRemindByTillSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colcolRemindByTillSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colcolRemindByTillSum.Caption = "Сумма";
            this.colcolRemindByTillSum.DisplayFormat.FormatString = "c";
            this.colcolRemindByTillSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colcolRemindByTillSum.FieldName = "RemindByTillSum";
            this.colcolRemindByTillSum.Name = "colcolRemindByTillSum";
            this.colcolRemindByTillSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RemindByTillSum", "{0:c}")});
            this.colcolRemindByTillSum.Visible = true;
            this.colcolRemindByTillSum.Width = 89;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.MaxLength = 20;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Location = new System.Drawing.Point(431, 12);
            this.btnPrint.MaximumSize = new System.Drawing.Size(100, 0);
            this.btnPrint.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 22);
            this.btnPrint.StyleController = this.layoutControl1;
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Печать";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // deTill
            // 
            this.deTill.EditValue = null;
            this.deTill.EnterMoveNextControl = true;
            this.deTill.Location = new System.Drawing.Point(203, 12);
            this.deTill.MaximumSize = new System.Drawing.Size(120, 0);
            this.deTill.MinimumSize = new System.Drawing.Size(120, 0);
            this.deTill.Name = "deTill";
            this.deTill.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTill.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTill.Size = new System.Drawing.Size(120, 20);
            this.deTill.StyleController = this.layoutControl1;
            this.deTill.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(327, 12);
            this.btnSearch.MaximumSize = new System.Drawing.Size(100, 0);
            this.btnSearch.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 22);
            this.btnSearch.StyleController = this.layoutControl1;
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Поиск";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1256, 633);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.deFrom;
            this.layoutControlItem1.CustomizationFormText = "Дата с";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(161, 26);
            this.layoutControlItem1.Text = "Дата с";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(34, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.deTill;
            this.layoutControlItem2.CustomizationFormText = "по";
            this.layoutControlItem2.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 26);
            this.layoutControlItem2.Text = "по";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(12, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSearch;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(315, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnPrint;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(419, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(817, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BatchsGridControl;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1236, 587);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // ReportRevenueView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ReportRevenueView";
            this.Size = new System.Drawing.Size(1256, 633);
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BatchsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.DateEdit deTill;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl BatchsGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView BatchsGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactoryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSellPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemindByFromQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemindByFromSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInComeQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInComeSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpenditureQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpenditureSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWriteOffQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWriteOffSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRevaluationQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRevaluationSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemindByTillQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcolRemindByTillSum;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnGoodQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnGoodSumm;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocumentTypeName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBasePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Profit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Supplier;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand ReturnGoodBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_ReturnToSupplierQnt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnReturnToSupplierSumm;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
