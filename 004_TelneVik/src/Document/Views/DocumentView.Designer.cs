namespace TelneVik.Document.Views
{
    partial class DocumentView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.DocumentsGridControl = new DevExpress.XtraGrid.GridControl();
            this.DocumentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DocumentGridColumn_Number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentGridColumn_Supplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentGridColumn_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentGridColumn_SumBaseCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SettlementCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentGridColumn_SumBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentGridColumn_SumCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentGridColumn_SumSell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentGridColumn_ActivationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentGridColumn_raznitsaPereotsenki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_Synced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.button_Print = new DevExpress.XtraEditors.SimpleButton();
            this.check_DateFilterEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.text_Product = new DevExpress.XtraEditors.TextEdit();
            this.deTill = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkedComboBoxSupplier = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_DateFilterEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // DocumentsGridControl
            // 
            this.DocumentsGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.DocumentsGridControl.Location = new System.Drawing.Point(12, 70);
            this.DocumentsGridControl.MainView = this.DocumentsGridView;
            this.DocumentsGridControl.Name = "DocumentsGridControl";
            this.DocumentsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.DocumentsGridControl.Size = new System.Drawing.Size(1474, 854);
            this.DocumentsGridControl.TabIndex = 1;
            this.DocumentsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentsGridView});
            // 
            // DocumentsGridView
            // 
            this.DocumentsGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DocumentsGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.DocumentsGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DocumentsGridView.Appearance.Row.Options.UseFont = true;
            this.DocumentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DocumentGridColumn_Number,
            this.DocumentGridColumn_Supplier,
            this.DocumentGridColumn_Date,
            this.DocumentGridColumn_SumBaseCurrency,
            this.gridColumn_SettlementCurrency,
            this.DocumentGridColumn_SumBase,
            this.DocumentGridColumn_SumCurrent,
            this.DocumentGridColumn_SumSell,
            this.DocumentGridColumn_ActivationDate,
            this.DocumentGridColumn_raznitsaPereotsenki,
            this.gridColumn1,
            this.column_Synced});
            this.DocumentsGridView.DetailHeight = 431;
            this.DocumentsGridView.FixedLineWidth = 3;
            this.DocumentsGridView.GridControl = this.DocumentsGridControl;
            this.DocumentsGridView.Name = "DocumentsGridView";
            this.DocumentsGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentsGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentsGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.DocumentsGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.DocumentsGridView.OptionsBehavior.ReadOnly = true;
            this.DocumentsGridView.OptionsCustomization.AllowGroup = false;
            this.DocumentsGridView.OptionsDetail.AllowZoomDetail = false;
            this.DocumentsGridView.OptionsDetail.EnableMasterViewMode = false;
            this.DocumentsGridView.OptionsDetail.ShowDetailTabs = false;
            this.DocumentsGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentsGridView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentsGridView.OptionsView.ShowDetailButtons = false;
            this.DocumentsGridView.OptionsView.ShowFooter = true;
            this.DocumentsGridView.OptionsView.ShowGroupedColumns = true;
            this.DocumentsGridView.OptionsView.ShowGroupPanel = false;
            this.DocumentsGridView.OptionsView.ShowIndicator = false;
            this.DocumentsGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentsGridView.SynchronizeClones = false;
            this.DocumentsGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocumentsGridView_KeyDown);
            this.DocumentsGridView.DoubleClick += new System.EventHandler(this.DocumentsGridView_DoubleClick);
            // 
            // DocumentGridColumn_Number
            // 
            this.DocumentGridColumn_Number.Caption = "№";
            this.DocumentGridColumn_Number.FieldName = "Number";
            this.DocumentGridColumn_Number.MinWidth = 87;
            this.DocumentGridColumn_Number.Name = "DocumentGridColumn_Number";
            this.DocumentGridColumn_Number.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_Number.Visible = true;
            this.DocumentGridColumn_Number.VisibleIndex = 0;
            this.DocumentGridColumn_Number.Width = 92;
            // 
            // DocumentGridColumn_Supplier
            // 
            this.DocumentGridColumn_Supplier.Caption = "Поставщик";
            this.DocumentGridColumn_Supplier.FieldName = "SupplierName";
            this.DocumentGridColumn_Supplier.MinWidth = 175;
            this.DocumentGridColumn_Supplier.Name = "DocumentGridColumn_Supplier";
            this.DocumentGridColumn_Supplier.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_Supplier.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SupplierName", "Количество {0}")});
            this.DocumentGridColumn_Supplier.Visible = true;
            this.DocumentGridColumn_Supplier.VisibleIndex = 1;
            this.DocumentGridColumn_Supplier.Width = 267;
            // 
            // DocumentGridColumn_Date
            // 
            this.DocumentGridColumn_Date.Caption = "Дата";
            this.DocumentGridColumn_Date.DisplayFormat.FormatString = "g";
            this.DocumentGridColumn_Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DocumentGridColumn_Date.FieldName = "Date";
            this.DocumentGridColumn_Date.MinWidth = 23;
            this.DocumentGridColumn_Date.Name = "DocumentGridColumn_Date";
            this.DocumentGridColumn_Date.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_Date.Visible = true;
            this.DocumentGridColumn_Date.VisibleIndex = 2;
            this.DocumentGridColumn_Date.Width = 95;
            // 
            // DocumentGridColumn_SumBaseCurrency
            // 
            this.DocumentGridColumn_SumBaseCurrency.Caption = "Сумма Покупная, валюта";
            this.DocumentGridColumn_SumBaseCurrency.DisplayFormat.FormatString = "n2";
            this.DocumentGridColumn_SumBaseCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DocumentGridColumn_SumBaseCurrency.FieldName = "BaseCurrencyPrice";
            this.DocumentGridColumn_SumBaseCurrency.MinWidth = 117;
            this.DocumentGridColumn_SumBaseCurrency.Name = "DocumentGridColumn_SumBaseCurrency";
            this.DocumentGridColumn_SumBaseCurrency.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_SumBaseCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseCurrencyPrice", "{0:c}")});
            this.DocumentGridColumn_SumBaseCurrency.Visible = true;
            this.DocumentGridColumn_SumBaseCurrency.VisibleIndex = 3;
            this.DocumentGridColumn_SumBaseCurrency.Width = 128;
            // 
            // gridColumn_SettlementCurrency
            // 
            this.gridColumn_SettlementCurrency.Caption = "Валюта";
            this.gridColumn_SettlementCurrency.FieldName = "SettlementCurrency";
            this.gridColumn_SettlementCurrency.MinWidth = 23;
            this.gridColumn_SettlementCurrency.Name = "gridColumn_SettlementCurrency";
            this.gridColumn_SettlementCurrency.OptionsColumn.AllowEdit = false;
            this.gridColumn_SettlementCurrency.Visible = true;
            this.gridColumn_SettlementCurrency.VisibleIndex = 4;
            this.gridColumn_SettlementCurrency.Width = 54;
            // 
            // DocumentGridColumn_SumBase
            // 
            this.DocumentGridColumn_SumBase.Caption = "Сумма Покупная";
            this.DocumentGridColumn_SumBase.DisplayFormat.FormatString = "c";
            this.DocumentGridColumn_SumBase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DocumentGridColumn_SumBase.FieldName = "BasePrice";
            this.DocumentGridColumn_SumBase.MinWidth = 117;
            this.DocumentGridColumn_SumBase.Name = "DocumentGridColumn_SumBase";
            this.DocumentGridColumn_SumBase.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_SumBase.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BasePrice", "{0:c}")});
            this.DocumentGridColumn_SumBase.Visible = true;
            this.DocumentGridColumn_SumBase.VisibleIndex = 5;
            this.DocumentGridColumn_SumBase.Width = 134;
            // 
            // DocumentGridColumn_SumCurrent
            // 
            this.DocumentGridColumn_SumCurrent.Caption = "Сумма До Переоценки";
            this.DocumentGridColumn_SumCurrent.DisplayFormat.FormatString = "c";
            this.DocumentGridColumn_SumCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DocumentGridColumn_SumCurrent.FieldName = "Tag";
            this.DocumentGridColumn_SumCurrent.MinWidth = 117;
            this.DocumentGridColumn_SumCurrent.Name = "DocumentGridColumn_SumCurrent";
            this.DocumentGridColumn_SumCurrent.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_SumCurrent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tag", "{0:c}")});
            this.DocumentGridColumn_SumCurrent.Visible = true;
            this.DocumentGridColumn_SumCurrent.VisibleIndex = 6;
            this.DocumentGridColumn_SumCurrent.Width = 134;
            // 
            // DocumentGridColumn_SumSell
            // 
            this.DocumentGridColumn_SumSell.Caption = "Сумма Продажная";
            this.DocumentGridColumn_SumSell.DisplayFormat.FormatString = "c";
            this.DocumentGridColumn_SumSell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DocumentGridColumn_SumSell.FieldName = "SellPrice";
            this.DocumentGridColumn_SumSell.MinWidth = 117;
            this.DocumentGridColumn_SumSell.Name = "DocumentGridColumn_SumSell";
            this.DocumentGridColumn_SumSell.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_SumSell.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellPrice", "{0:c}")});
            this.DocumentGridColumn_SumSell.Visible = true;
            this.DocumentGridColumn_SumSell.VisibleIndex = 7;
            this.DocumentGridColumn_SumSell.Width = 134;
            // 
            // DocumentGridColumn_ActivationDate
            // 
            this.DocumentGridColumn_ActivationDate.Caption = "Дата Активации";
            this.DocumentGridColumn_ActivationDate.DisplayFormat.FormatString = "G";
            this.DocumentGridColumn_ActivationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DocumentGridColumn_ActivationDate.FieldName = "ActivationDate";
            this.DocumentGridColumn_ActivationDate.MinWidth = 23;
            this.DocumentGridColumn_ActivationDate.Name = "DocumentGridColumn_ActivationDate";
            this.DocumentGridColumn_ActivationDate.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_ActivationDate.Visible = true;
            this.DocumentGridColumn_ActivationDate.VisibleIndex = 9;
            this.DocumentGridColumn_ActivationDate.Width = 130;
            // 
            // DocumentGridColumn_raznitsaPereotsenki
            // 
            this.DocumentGridColumn_raznitsaPereotsenki.Caption = "Сумма разниции";
            this.DocumentGridColumn_raznitsaPereotsenki.DisplayFormat.FormatString = "c";
            this.DocumentGridColumn_raznitsaPereotsenki.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DocumentGridColumn_raznitsaPereotsenki.FieldName = "raznitsaPereotsenki";
            this.DocumentGridColumn_raznitsaPereotsenki.MinWidth = 23;
            this.DocumentGridColumn_raznitsaPereotsenki.Name = "DocumentGridColumn_raznitsaPereotsenki";
            this.DocumentGridColumn_raznitsaPereotsenki.OptionsColumn.AllowEdit = false;
            this.DocumentGridColumn_raznitsaPereotsenki.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "raznitsaPereotsenki", "{0:c}")});
            this.DocumentGridColumn_raznitsaPereotsenki.Visible = true;
            this.DocumentGridColumn_raznitsaPereotsenki.VisibleIndex = 8;
            this.DocumentGridColumn_raznitsaPereotsenki.Width = 99;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Комментарии";
            this.gridColumn1.FieldName = "Notes";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 147;
            // 
            // column_Synced
            // 
            this.column_Synced.Caption = "Синхронизация";
            this.column_Synced.ColumnEdit = this.repositoryItemCheckEdit1;
            this.column_Synced.FieldName = "Synced";
            this.column_Synced.MaxWidth = 58;
            this.column_Synced.MinWidth = 47;
            this.column_Synced.Name = "column_Synced";
            this.column_Synced.Visible = true;
            this.column_Synced.VisibleIndex = 11;
            this.column_Synced.Width = 58;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.Click += new System.EventHandler(this.repositoryItemCheckEdit1_Click);
            // 
            // deFrom
            // 
            this.deFrom.EditValue = null;
            this.deFrom.EnterMoveNextControl = true;
            this.deFrom.Location = new System.Drawing.Point(124, 13);
            this.deFrom.Name = "deFrom";
            this.deFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFrom.Size = new System.Drawing.Size(128, 22);
            this.deFrom.StyleController = this.layoutControl1;
            this.deFrom.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.button_Print);
            this.layoutControl1.Controls.Add(this.check_DateFilterEnabled);
            this.layoutControl1.Controls.Add(this.text_Product);
            this.layoutControl1.Controls.Add(this.DocumentsGridControl);
            this.layoutControl1.Controls.Add(this.deTill);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.deFrom);
            this.layoutControl1.Controls.Add(this.checkedComboBoxSupplier);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1036, 374, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1498, 936);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // button_Print
            // 
            this.button_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.Image")));
            this.button_Print.Location = new System.Drawing.Point(1386, 12);
            this.button_Print.MaximumSize = new System.Drawing.Size(100, 0);
            this.button_Print.MinimumSize = new System.Drawing.Size(100, 0);
            this.button_Print.Name = "button_Print";
            this.button_Print.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_Print.Size = new System.Drawing.Size(100, 44);
            this.button_Print.StyleController = this.layoutControl1;
            this.button_Print.TabIndex = 8;
            this.button_Print.Text = "Печать";
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // check_DateFilterEnabled
            // 
            this.check_DateFilterEnabled.EditValue = true;
            this.check_DateFilterEnabled.Location = new System.Drawing.Point(12, 12);
            this.check_DateFilterEnabled.Name = "check_DateFilterEnabled";
            this.check_DateFilterEnabled.Properties.Appearance.Options.UseTextOptions = true;
            this.check_DateFilterEnabled.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.check_DateFilterEnabled.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.check_DateFilterEnabled.Properties.Caption = " ";
            this.check_DateFilterEnabled.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.check_DateFilterEnabled.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.check_DateFilterEnabled.Size = new System.Drawing.Size(29, 19);
            this.check_DateFilterEnabled.StyleController = this.layoutControl1;
            this.check_DateFilterEnabled.TabIndex = 7;
            this.check_DateFilterEnabled.CheckedChanged += new System.EventHandler(this.check_DateFilterEnabled_CheckedChanged);
            // 
            // text_Product
            // 
            this.text_Product.Location = new System.Drawing.Point(352, 13);
            this.text_Product.Name = "text_Product";
            this.text_Product.Size = new System.Drawing.Size(202, 22);
            this.text_Product.StyleController = this.layoutControl1;
            this.text_Product.TabIndex = 6;
            // 
            // deTill
            // 
            this.deTill.EditValue = null;
            this.deTill.EnterMoveNextControl = true;
            this.deTill.Location = new System.Drawing.Point(124, 42);
            this.deTill.Name = "deTill";
            this.deTill.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTill.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTill.Size = new System.Drawing.Size(128, 22);
            this.deTill.StyleController = this.layoutControl1;
            this.deTill.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(573, 13);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.simpleButton1.Size = new System.Drawing.Size(112, 31);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Поиск";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // checkedComboBoxSupplier
            // 
            this.checkedComboBoxSupplier.Location = new System.Drawing.Point(352, 42);
            this.checkedComboBoxSupplier.Name = "checkedComboBoxSupplier";
            this.checkedComboBoxSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Обновить", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.checkedComboBoxSupplier.Size = new System.Drawing.Size(202, 22);
            this.checkedComboBoxSupplier.StyleController = this.layoutControl1;
            this.checkedComboBoxSupplier.TabIndex = 5;
            this.checkedComboBoxSupplier.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.checkedComboBoxSupplier_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.lblSupplier,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.simpleSeparator1,
            this.layoutControlItem7,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1498, 936);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.deFrom;
            this.layoutControlItem1.Location = new System.Drawing.Point(33, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(211, 29);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(211, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
            this.layoutControlItem1.Size = new System.Drawing.Size(211, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Дата с";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(66, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.DocumentsGridControl;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1478, 858);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.deTill;
            this.layoutControlItem2.Location = new System.Drawing.Point(33, 29);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(211, 29);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(211, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
            this.layoutControlItem2.Size = new System.Drawing.Size(211, 29);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "по";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(66, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.text_Product;
            this.layoutControlItem6.Location = new System.Drawing.Point(256, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(290, 29);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(290, 29);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 2, 3, 3);
            this.layoutControlItem6.Size = new System.Drawing.Size(290, 29);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Товар";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(66, 16);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Control = this.checkedComboBoxSupplier;
            this.lblSupplier.Location = new System.Drawing.Point(256, 29);
            this.lblSupplier.MaxSize = new System.Drawing.Size(290, 29);
            this.lblSupplier.MinSize = new System.Drawing.Size(290, 29);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 2, 3, 3);
            this.lblSupplier.Size = new System.Drawing.Size(290, 29);
            this.lblSupplier.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblSupplier.Text = "Поставщик";
            this.lblSupplier.TextSize = new System.Drawing.Size(66, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.check_DateFilterEnabled;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(33, 29);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(33, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(33, 58);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButton1;
            this.layoutControlItem4.Location = new System.Drawing.Point(546, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(131, 37);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(131, 37);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 2, 3, 3);
            this.layoutControlItem4.Size = new System.Drawing.Size(131, 58);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(244, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 6, 6);
            this.simpleSeparator1.Size = new System.Drawing.Size(12, 58);
            this.simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 3, 3);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.button_Print;
            this.layoutControlItem7.Location = new System.Drawing.Point(1374, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(104, 58);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(677, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(697, 58);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DocumentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DocumentView";
            this.Size = new System.Drawing.Size(1498, 936);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_DateFilterEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl DocumentsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DocumentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_Number;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_Supplier;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_Date;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_SumBase;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_SumSell;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_ActivationDate;
        private DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.DateEdit deTill;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_SumCurrent;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_raznitsaPereotsenki;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentGridColumn_SumBaseCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SettlementCurrency;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit text_Product;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lblSupplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit check_DateFilterEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn column_Synced;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton button_Print;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
