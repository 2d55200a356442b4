namespace TelneVik.Tradepoint
{
    partial class PayOffDebtForm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.toggle_PrintCheque = new DevExpress.XtraEditors.ToggleSwitch();
            this.button_SelectAllCheques = new DevExpress.XtraEditors.SimpleButton();
            this.gridview_Cheques = new DevExpress.XtraGrid.GridControl();
            this.chequeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.view_Cheques = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colChequeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_CashCurrencies = new DevExpress.XtraEditors.LookUpEdit();
            this.calc_CashCurrency = new DevExpress.XtraEditors.CalcEdit();
            this.calc_AnotherPayment = new DevExpress.XtraEditors.CalcEdit();
            this.label_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.button_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.calc_Debt = new DevExpress.XtraEditors.CalcEdit();
            this.calc_Cash = new DevExpress.XtraEditors.CalcEdit();
            this.calc_Terminal = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_AnotherPayment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_calc_CashCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_button_SelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.label_CashCurrency = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_BankCardCurrency = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_OnlineCurrency = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_SummCurrency = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layout_look_CashCurrencies = new DevExpress.XtraLayout.LayoutControlItem();
            this.debtChequesLoader = new System.ComponentModel.BackgroundWorker();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggle_PrintCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_Cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_CashCurrencies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_CashCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_AnotherPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Debt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Cash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Terminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_AnotherPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_calc_CashCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_button_SelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CashCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BankCardCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_OnlineCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_SummCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_look_CashCurrencies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.toggle_PrintCheque);
            this.layoutControl1.Controls.Add(this.button_SelectAllCheques);
            this.layoutControl1.Controls.Add(this.gridview_Cheques);
            this.layoutControl1.Controls.Add(this.look_CashCurrencies);
            this.layoutControl1.Controls.Add(this.calc_CashCurrency);
            this.layoutControl1.Controls.Add(this.calc_AnotherPayment);
            this.layoutControl1.Controls.Add(this.label_CustomerName);
            this.layoutControl1.Controls.Add(this.button_Ok);
            this.layoutControl1.Controls.Add(this.calc_Debt);
            this.layoutControl1.Controls.Add(this.calc_Cash);
            this.layoutControl1.Controls.Add(this.calc_Terminal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1131, 240, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1008, 729);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";

            // 
            // toggle_PrintCheque
            // 
            this.toggle_PrintCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toggle_PrintCheque.EditValue = true;
            this.toggle_PrintCheque.Location = new System.Drawing.Point(20, 406);
            this.toggle_PrintCheque.Name = "toggle_PrintCheque";
            this.toggle_PrintCheque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.toggle_PrintCheque.Properties.Appearance.Options.UseFont = true;
            this.toggle_PrintCheque.Properties.OffText = "не распечатывать чек";
            this.toggle_PrintCheque.Properties.OnText = "распечатать чек";
            this.toggle_PrintCheque.Size = new System.Drawing.Size(487, 30);
            this.toggle_PrintCheque.StyleController = this.layoutControl1;
            this.toggle_PrintCheque.TabIndex = 9;
            this.toggle_PrintCheque.TabStop = false;

            // 
            // button_SelectAllCheques
            // 
            this.button_SelectAllCheques.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.button_SelectAllCheques.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.button_SelectAllCheques.Appearance.Options.UseFont = true;
            this.button_SelectAllCheques.Appearance.Options.UseForeColor = true;
            this.button_SelectAllCheques.Location = new System.Drawing.Point(523, 48);
            this.button_SelectAllCheques.Margin = new System.Windows.Forms.Padding(2);
            this.button_SelectAllCheques.MaximumSize = new System.Drawing.Size(250, 40);
            this.button_SelectAllCheques.MinimumSize = new System.Drawing.Size(250, 40);
            this.button_SelectAllCheques.Name = "button_SelectAllCheques";
            this.button_SelectAllCheques.Size = new System.Drawing.Size(250, 40);
            this.button_SelectAllCheques.StyleController = this.layoutControl1;
            this.button_SelectAllCheques.TabIndex = 8;
            this.button_SelectAllCheques.Text = "Выбрать все";
            this.button_SelectAllCheques.Click += new System.EventHandler(this.button_SelectAllCheques_Click);
            // 
            // gridview_Cheques
            // 
            this.gridview_Cheques.DataSource = this.chequeBindingSource;
            this.gridview_Cheques.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridview_Cheques.Location = new System.Drawing.Point(523, 92);
            this.gridview_Cheques.MainView = this.view_Cheques;
            this.gridview_Cheques.Name = "gridview_Cheques";
            this.gridview_Cheques.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridview_Cheques.Size = new System.Drawing.Size(461, 613);
            this.gridview_Cheques.TabIndex = 7;
            this.gridview_Cheques.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view_Cheques});
            // 
            // chequeBindingSource
            // 
            this.chequeBindingSource.DataSource = typeof(Data.Models.Cheque);
            // 
            // view_Cheques
            // 
            this.view_Cheques.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.view_Cheques.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Gray;
            this.view_Cheques.Appearance.HeaderPanel.Options.UseFont = true;
            this.view_Cheques.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.view_Cheques.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.view_Cheques.Appearance.Row.Options.UseFont = true;
            this.view_Cheques.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colChequeID,
            this.colDate,
            this.colDebt});
            this.view_Cheques.GridControl = this.gridview_Cheques;
            this.view_Cheques.Name = "view_Cheques";
            this.view_Cheques.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.view_Cheques.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.view_Cheques.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.view_Cheques.OptionsBehavior.AllowIncrementalSearch = true;
            this.view_Cheques.OptionsDetail.EnableMasterViewMode = false;
            this.view_Cheques.OptionsView.ColumnAutoWidth = false;
            this.view_Cheques.OptionsView.ShowFooter = true;
            this.view_Cheques.OptionsView.ShowGroupPanel = false;
            this.view_Cheques.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_Cheque_FocusedRowChanged);
            this.view_Cheques.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_Cheque_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Synced";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 37;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // colChequeID
            // 
            this.colChequeID.Caption = "Номер";
            this.colChequeID.FieldName = "ChequeID";
            this.colChequeID.Name = "colChequeID";
            this.colChequeID.OptionsColumn.AllowEdit = false;
            this.colChequeID.OptionsColumn.ReadOnly = true;
            this.colChequeID.Visible = true;
            this.colChequeID.VisibleIndex = 1;
            this.colChequeID.Width = 74;
            // 
            // colDate
            // 
            this.colDate.Caption = "Дата";
            this.colDate.DisplayFormat.FormatString = "g";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "Date";
            this.colDate.MaxWidth = 170;
            this.colDate.MinWidth = 100;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Date", "{0:n0}")});
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colDate.Width = 170;
            // 
            // colDebt
            // 
            this.colDebt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.colDebt.AppearanceCell.Options.UseFont = true;
            this.colDebt.Caption = "Долг";
            this.colDebt.DisplayFormat.FormatString = "### ### ### ###.##";
            this.colDebt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebt.FieldName = "Debt";
            this.colDebt.MinWidth = 150;
            this.colDebt.Name = "colDebt";
            this.colDebt.OptionsColumn.AllowEdit = false;
            this.colDebt.OptionsColumn.ReadOnly = true;
            this.colDebt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debt", "{0:n2}")});
            this.colDebt.Visible = true;
            this.colDebt.VisibleIndex = 3;
            this.colDebt.Width = 161;
            // 
            // look_CashCurrencies
            // 
            this.look_CashCurrencies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.look_CashCurrencies.Location = new System.Drawing.Point(380, 248);
            this.look_CashCurrencies.Name = "look_CashCurrencies";
            this.look_CashCurrencies.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.look_CashCurrencies.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.look_CashCurrencies.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.look_CashCurrencies.Properties.Appearance.Options.UseBackColor = true;
            this.look_CashCurrencies.Properties.Appearance.Options.UseFont = true;
            this.look_CashCurrencies.Properties.Appearance.Options.UseForeColor = true;
            this.look_CashCurrencies.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.look_CashCurrencies.Properties.AppearanceDropDown.Options.UseFont = true;
            this.look_CashCurrencies.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.look_CashCurrencies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_CashCurrencies.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.look_CashCurrencies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title", 62, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_CashCurrencies.Properties.DisplayMember = "Title";
            this.look_CashCurrencies.Properties.DropDownRows = 3;
            this.look_CashCurrencies.Properties.NullText = "$ * 11 400";
            this.look_CashCurrencies.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.look_CashCurrencies.Properties.ShowFooter = false;
            this.look_CashCurrencies.Properties.ShowHeader = false;
            this.look_CashCurrencies.Properties.ShowLines = false;
            this.look_CashCurrencies.Properties.ValueMember = "Code";
            this.look_CashCurrencies.Size = new System.Drawing.Size(127, 24);
            this.look_CashCurrencies.StyleController = this.layoutControl1;
            this.look_CashCurrencies.TabIndex = 4;
            this.look_CashCurrencies.TabStop = false;
            // 
            // calc_CashCurrency
            // 
            this.calc_CashCurrency.Location = new System.Drawing.Point(120, 242);
            this.calc_CashCurrency.MaximumSize = new System.Drawing.Size(250, 0);
            this.calc_CashCurrency.MinimumSize = new System.Drawing.Size(250, 0);
            this.calc_CashCurrency.Name = "calc_CashCurrency";
            this.calc_CashCurrency.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.calc_CashCurrency.Properties.Appearance.Options.UseFont = true;
            this.calc_CashCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_CashCurrency.Size = new System.Drawing.Size(250, 40);
            this.calc_CashCurrency.StyleController = this.layoutControl1;
            this.calc_CashCurrency.TabIndex = 3;
            // 
            // calc_AnotherPayment
            // 
            this.calc_AnotherPayment.Location = new System.Drawing.Point(120, 200);
            this.calc_AnotherPayment.MaximumSize = new System.Drawing.Size(250, 0);
            this.calc_AnotherPayment.MinimumSize = new System.Drawing.Size(250, 0);
            this.calc_AnotherPayment.Name = "calc_AnotherPayment";
            this.calc_AnotherPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.calc_AnotherPayment.Properties.Appearance.Options.UseFont = true;
            this.calc_AnotherPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_AnotherPayment.Size = new System.Drawing.Size(250, 40);
            this.calc_AnotherPayment.StyleController = this.layoutControl1;
            this.calc_AnotherPayment.TabIndex = 2;
            // 
            // label_CustomerName
            // 
            this.label_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.label_CustomerName.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.label_CustomerName.Appearance.Options.UseFont = true;
            this.label_CustomerName.Appearance.Options.UseForeColor = true;
            this.label_CustomerName.Location = new System.Drawing.Point(120, 11);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.Size = new System.Drawing.Size(388, 37);
            this.label_CustomerName.StyleController = this.layoutControl1;
            this.label_CustomerName.TabIndex = 6;
            this.label_CustomerName.Text = "-";
            // 
            // button_Ok
            // 
            this.button_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.button_Ok.Appearance.Options.UseFont = true;
            this.button_Ok.Location = new System.Drawing.Point(12, 314);
            this.button_Ok.MaximumSize = new System.Drawing.Size(0, 70);
            this.button_Ok.MinimumSize = new System.Drawing.Size(0, 70);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(495, 70);
            this.button_Ok.StyleController = this.layoutControl1;
            this.button_Ok.TabIndex = 5;
            this.button_Ok.Text = "ПОГАСИТЬ";
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // calc_Debt
            // 
            this.calc_Debt.Location = new System.Drawing.Point(120, 50);
            this.calc_Debt.MaximumSize = new System.Drawing.Size(250, 0);
            this.calc_Debt.MinimumSize = new System.Drawing.Size(250, 0);
            this.calc_Debt.Name = "calc_Debt";
            this.calc_Debt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.calc_Debt.Properties.Appearance.Options.UseFont = true;
            this.calc_Debt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_Debt.Properties.DisplayFormat.FormatString = "#,#.##";
            this.calc_Debt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.calc_Debt.Properties.EditFormat.FormatString = "#,#.##";
            this.calc_Debt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.calc_Debt.Properties.ReadOnly = true;
            this.calc_Debt.Size = new System.Drawing.Size(250, 40);
            this.calc_Debt.StyleController = this.layoutControl1;
            this.calc_Debt.TabIndex = 4;
            this.calc_Debt.TabStop = false;
            // 
            // calc_Cash
            // 
            this.calc_Cash.Location = new System.Drawing.Point(120, 116);
            this.calc_Cash.MaximumSize = new System.Drawing.Size(250, 0);
            this.calc_Cash.MinimumSize = new System.Drawing.Size(250, 0);
            this.calc_Cash.Name = "calc_Cash";
            this.calc_Cash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.calc_Cash.Properties.Appearance.Options.UseFont = true;
            this.calc_Cash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_Cash.Size = new System.Drawing.Size(250, 40);
            this.calc_Cash.StyleController = this.layoutControl1;
            this.calc_Cash.TabIndex = 0;
            // 
            // calc_Terminal
            // 
            this.calc_Terminal.Location = new System.Drawing.Point(120, 158);
            this.calc_Terminal.MaximumSize = new System.Drawing.Size(250, 0);
            this.calc_Terminal.MinimumSize = new System.Drawing.Size(250, 0);
            this.calc_Terminal.Name = "calc_Terminal";
            this.calc_Terminal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.calc_Terminal.Properties.Appearance.Options.UseFont = true;
            this.calc_Terminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_Terminal.Size = new System.Drawing.Size(250, 40);
            this.calc_Terminal.StyleController = this.layoutControl1;
            this.calc_Terminal.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.simpleSeparator1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layout_AnotherPayment,
            this.layout_calc_CashCurrency,
            this.layoutControlGroup2,
            this.emptySpaceItem1,
            this.emptySpaceItem4,
            this.label_CashCurrency,
            this.label_BankCardCurrency,
            this.label_OnlineCurrency,
            this.label_SummCurrency,
            this.layout_look_CashCurrencies,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1008, 729);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.calc_Debt;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(361, 42);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(361, 42);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(361, 42);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "ДОЛГ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.calc_Cash;
            this.layoutControlItem2.CustomizationFormText = "Долг";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 105);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(361, 42);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(361, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(361, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "НАЛИЧНЫЕ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.calc_Terminal;
            this.layoutControlItem3.CustomizationFormText = "Долг";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(361, 42);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(361, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(361, 42);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "ТЕРМИНАЛ";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(97, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 83);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(499, 22);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(499, 22);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(499, 22);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 81);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.simpleSeparator1.Size = new System.Drawing.Size(499, 2);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.button_Ok;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 302);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(499, 74);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.label_CustomerName;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(499, 39);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(499, 39);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(499, 39);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "КЛИЕНТ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layout_AnotherPayment
            // 
            this.layout_AnotherPayment.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layout_AnotherPayment.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.layout_AnotherPayment.AppearanceItemCaption.Options.UseFont = true;
            this.layout_AnotherPayment.AppearanceItemCaption.Options.UseForeColor = true;
            this.layout_AnotherPayment.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layout_AnotherPayment.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layout_AnotherPayment.Control = this.calc_AnotherPayment;
            this.layout_AnotherPayment.Location = new System.Drawing.Point(0, 189);
            this.layout_AnotherPayment.MaxSize = new System.Drawing.Size(361, 42);
            this.layout_AnotherPayment.MinSize = new System.Drawing.Size(361, 42);
            this.layout_AnotherPayment.Name = "layout_AnotherPayment";
            this.layout_AnotherPayment.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 1, 1);
            this.layout_AnotherPayment.Size = new System.Drawing.Size(361, 42);
            this.layout_AnotherPayment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layout_AnotherPayment.Text = "ДРУГОЙ";
            this.layout_AnotherPayment.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layout_calc_CashCurrency
            // 
            this.layout_calc_CashCurrency.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layout_calc_CashCurrency.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.layout_calc_CashCurrency.AppearanceItemCaption.Options.UseFont = true;
            this.layout_calc_CashCurrency.AppearanceItemCaption.Options.UseForeColor = true;
            this.layout_calc_CashCurrency.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layout_calc_CashCurrency.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layout_calc_CashCurrency.Control = this.calc_CashCurrency;
            this.layout_calc_CashCurrency.Location = new System.Drawing.Point(0, 231);
            this.layout_calc_CashCurrency.MaxSize = new System.Drawing.Size(361, 43);
            this.layout_calc_CashCurrency.MinSize = new System.Drawing.Size(361, 43);
            this.layout_calc_CashCurrency.Name = "layout_calc_CashCurrency";
            this.layout_calc_CashCurrency.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 1, 1);
            this.layout_calc_CashCurrency.Size = new System.Drawing.Size(361, 43);
            this.layout_calc_CashCurrency.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layout_calc_CashCurrency.Text = "ВАЛЮТА";
            this.layout_calc_CashCurrency.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layout_button_SelectAll,
            this.emptySpaceItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(499, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(489, 709);
            this.layoutControlGroup2.Text = "Чеки с долгом ";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridview_Cheques;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(465, 617);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layout_button_SelectAll
            // 
            this.layout_button_SelectAll.Control = this.button_SelectAllCheques;
            this.layout_button_SelectAll.Location = new System.Drawing.Point(0, 0);
            this.layout_button_SelectAll.Name = "layout_button_SelectAll";
            this.layout_button_SelectAll.Size = new System.Drawing.Size(254, 44);
            this.layout_button_SelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.layout_button_SelectAll.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(254, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(211, 44);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 428);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(102, 22);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(499, 281);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 274);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(499, 28);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(499, 28);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(499, 28);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // label_CashCurrency
            // 
            this.label_CashCurrency.AllowHotTrack = false;
            this.label_CashCurrency.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label_CashCurrency.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.label_CashCurrency.AppearanceItemCaption.Options.UseFont = true;
            this.label_CashCurrency.AppearanceItemCaption.Options.UseForeColor = true;
            this.label_CashCurrency.AppearanceItemCaption.Options.UseTextOptions = true;
            this.label_CashCurrency.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label_CashCurrency.Location = new System.Drawing.Point(361, 105);
            this.label_CashCurrency.Name = "label_CashCurrency";
            this.label_CashCurrency.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.label_CashCurrency.Size = new System.Drawing.Size(138, 42);
            this.label_CashCurrency.Text = "сум";
            this.label_CashCurrency.TextSize = new System.Drawing.Size(97, 19);
            // 
            // label_BankCardCurrency
            // 
            this.label_BankCardCurrency.AllowHotTrack = false;
            this.label_BankCardCurrency.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label_BankCardCurrency.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.label_BankCardCurrency.AppearanceItemCaption.Options.UseFont = true;
            this.label_BankCardCurrency.AppearanceItemCaption.Options.UseForeColor = true;
            this.label_BankCardCurrency.AppearanceItemCaption.Options.UseTextOptions = true;
            this.label_BankCardCurrency.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label_BankCardCurrency.Location = new System.Drawing.Point(361, 147);
            this.label_BankCardCurrency.Name = "label_BankCardCurrency";
            this.label_BankCardCurrency.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.label_BankCardCurrency.Size = new System.Drawing.Size(138, 42);
            this.label_BankCardCurrency.Text = "сум";
            this.label_BankCardCurrency.TextSize = new System.Drawing.Size(97, 19);
            // 
            // label_OnlineCurrency
            // 
            this.label_OnlineCurrency.AllowHotTrack = false;
            this.label_OnlineCurrency.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label_OnlineCurrency.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.label_OnlineCurrency.AppearanceItemCaption.Options.UseFont = true;
            this.label_OnlineCurrency.AppearanceItemCaption.Options.UseForeColor = true;
            this.label_OnlineCurrency.AppearanceItemCaption.Options.UseTextOptions = true;
            this.label_OnlineCurrency.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label_OnlineCurrency.Location = new System.Drawing.Point(361, 189);
            this.label_OnlineCurrency.Name = "label_OnlineCurrency";
            this.label_OnlineCurrency.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.label_OnlineCurrency.Size = new System.Drawing.Size(138, 42);
            this.label_OnlineCurrency.Text = "сум";
            this.label_OnlineCurrency.TextSize = new System.Drawing.Size(97, 19);
            // 
            // label_SummCurrency
            // 
            this.label_SummCurrency.AllowHotTrack = false;
            this.label_SummCurrency.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label_SummCurrency.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.label_SummCurrency.AppearanceItemCaption.Options.UseFont = true;
            this.label_SummCurrency.AppearanceItemCaption.Options.UseForeColor = true;
            this.label_SummCurrency.Location = new System.Drawing.Point(361, 39);
            this.label_SummCurrency.Name = "label_SummCurrency";
            this.label_SummCurrency.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.label_SummCurrency.Size = new System.Drawing.Size(138, 42);
            this.label_SummCurrency.Text = "сум";
            this.label_SummCurrency.TextSize = new System.Drawing.Size(97, 0);
            this.label_SummCurrency.TextVisible = true;
            // 
            // layout_look_CashCurrencies
            // 
            this.layout_look_CashCurrencies.Control = this.look_CashCurrencies;
            this.layout_look_CashCurrencies.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layout_look_CashCurrencies.CustomizationFormText = "ВАЛЮТА";
            this.layout_look_CashCurrencies.Location = new System.Drawing.Point(361, 231);
            this.layout_look_CashCurrencies.Name = "layout_look_CashCurrencies";
            this.layout_look_CashCurrencies.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 2, 2, 2);
            this.layout_look_CashCurrencies.Size = new System.Drawing.Size(138, 43);
            this.layout_look_CashCurrencies.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 0);
            this.layout_look_CashCurrencies.Text = "ВАЛЮТА";
            this.layout_look_CashCurrencies.TextSize = new System.Drawing.Size(0, 0);
            this.layout_look_CashCurrencies.TextVisible = false;
            // 
            // debtChequesLoader
            // 
            this.debtChequesLoader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.debtChequesLoader_DoWork);
            this.debtChequesLoader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.debtChequesLoader_RunWorkerCompleted);

            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.toggle_PrintCheque;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 376);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 20, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(499, 52);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PayOffDebtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PayOffDebtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Погасить долг";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PayOffDebtForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggle_PrintCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_Cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_CashCurrencies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_CashCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_AnotherPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Debt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Cash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Terminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_AnotherPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_calc_CashCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_button_SelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CashCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BankCardCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_OnlineCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_SummCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_look_CashCurrencies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Collections.Generic.List<TelneVik.Data.Models.Cheque> debtCheques = new System.Collections.Generic.List<TelneVik.Data.Models.Cheque>();
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CalcEdit calc_Debt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CalcEdit calc_Cash;
        private DevExpress.XtraEditors.CalcEdit calc_Terminal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.SimpleButton button_Ok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl label_CustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CalcEdit calc_AnotherPayment;
        private DevExpress.XtraLayout.LayoutControlItem layout_AnotherPayment;
        private DevExpress.XtraEditors.CalcEdit calc_CashCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layout_calc_CashCurrency;
        private DevExpress.XtraEditors.LookUpEdit look_CashCurrencies;
        private DevExpress.XtraLayout.LayoutControlItem layout_look_CashCurrencies;
        private DevExpress.XtraGrid.GridControl gridview_Cheques;
        private DevExpress.XtraGrid.Views.Grid.GridView view_Cheques;
        private DevExpress.XtraGrid.Columns.GridColumn colChequeID;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDebt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.ComponentModel.BackgroundWorker debtChequesLoader;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.BindingSource chequeBindingSource;
        private DevExpress.XtraEditors.SimpleButton button_SelectAllCheques;
        private DevExpress.XtraLayout.LayoutControlItem layout_button_SelectAll;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem label_CashCurrency;
        private DevExpress.XtraLayout.SimpleLabelItem label_BankCardCurrency;
        private DevExpress.XtraLayout.SimpleLabelItem label_OnlineCurrency;
        private DevExpress.XtraLayout.EmptySpaceItem label_SummCurrency;
        private DevExpress.XtraEditors.ToggleSwitch toggle_PrintCheque;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
