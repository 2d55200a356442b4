namespace TelneVik.Document {
    partial class SingleUserEditForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleUserEditForm));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_GeneratePIN = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.check_Analytics = new DevExpress.XtraEditors.CheckEdit();
            this.checkDontShowWholeSalePrice = new DevExpress.XtraEditors.CheckEdit();
            this.check_Profit = new DevExpress.XtraEditors.CheckEdit();
            this.check_DenyChequeOrItemDelete = new DevExpress.XtraEditors.CheckEdit();
            this.check_SalesByCustomers = new DevExpress.XtraEditors.CheckEdit();
            this.check_SalesBySellers = new DevExpress.XtraEditors.CheckEdit();
            this.check_DenyChequePayment = new DevExpress.XtraEditors.CheckEdit();
            this.check_ReportProfit = new DevExpress.XtraEditors.CheckEdit();
            this.eFlowFormDontShow = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCustomersEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelMaxDiscount = new DevExpress.XtraEditors.LabelControl();
            this.nudMaxDiscount = new System.Windows.Forms.NumericUpDown();
            this.eCanSetDiscountToCheque = new DevExpress.XtraEditors.CheckEdit();
            this.ePurchaseManagementReport = new DevExpress.XtraEditors.CheckEdit();
            this.eDetailViewReport = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_master = new DevExpress.XtraEditors.CheckEdit();
            this.eTurnOverBalanceReport = new DevExpress.XtraEditors.CheckEdit();
            this.eRemainsReport = new DevExpress.XtraEditors.CheckEdit();
            this.eCashierBookReport = new DevExpress.XtraEditors.CheckEdit();
            this.eEncashmentReport = new DevExpress.XtraEditors.CheckEdit();
            this.eChequeReport = new DevExpress.XtraEditors.CheckEdit();
            this.eCanAdduser = new DevExpress.XtraEditors.CheckEdit();
            this.eReminder = new DevExpress.XtraEditors.CheckEdit();
            this.eReferences = new DevExpress.XtraEditors.CheckEdit();
            this.eInventory = new DevExpress.XtraEditors.CheckEdit();
            this.eReturnToSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.eWriteOff = new DevExpress.XtraEditors.CheckEdit();
            this.eRevaluation = new DevExpress.XtraEditors.CheckEdit();
            this.eInCome = new DevExpress.XtraEditors.CheckEdit();
            this.eCanEditSystemSettings = new DevExpress.XtraEditors.CheckEdit();
            this.eCanEnterCashier = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.txtRpwd = new DevExpress.XtraEditors.TextEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.IdentifyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_Analytics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDontShowWholeSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Profit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_DenyChequeOrItemDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_SalesByCustomers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_SalesBySellers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_DenyChequePayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ReportProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFlowFormDontShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCustomersEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCanSetDiscountToCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePurchaseManagementReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDetailViewReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eTurnOverBalanceReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRemainsReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCashierBookReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eEncashmentReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eChequeReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCanAdduser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eReferences.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eReturnToSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eWriteOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRevaluation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eInCome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCanEditSystemSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCanEnterCashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdentifyTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Controls.Add(this.simpleButton1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 690);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(960, 54);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(4, 4);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(486, 46);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Бейджик";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(731, 4);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(225, 46);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(498, 4);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(225, 46);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.24542F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.75458F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.Controls.Add(this.button_GeneratePIN, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtPwd, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtRpwd, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtLogin, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.IdentifyTextEdit, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(960, 690);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // button_GeneratePIN
            // 
            this.button_GeneratePIN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_GeneratePIN.ImageOptions.Image")));
            this.button_GeneratePIN.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.button_GeneratePIN.Location = new System.Drawing.Point(868, 4);
            this.button_GeneratePIN.Margin = new System.Windows.Forms.Padding(4);
            this.button_GeneratePIN.Name = "button_GeneratePIN";
            this.button_GeneratePIN.Size = new System.Drawing.Size(70, 29);
            this.button_GeneratePIN.TabIndex = 1;
            this.button_GeneratePIN.Click += new System.EventHandler(this.button_GeneratePIN_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 3);
            this.groupControl1.Controls.Add(this.check_Analytics);
            this.groupControl1.Controls.Add(this.checkDontShowWholeSalePrice);
            this.groupControl1.Controls.Add(this.check_Profit);
            this.groupControl1.Controls.Add(this.check_DenyChequeOrItemDelete);
            this.groupControl1.Controls.Add(this.check_SalesByCustomers);
            this.groupControl1.Controls.Add(this.check_SalesBySellers);
            this.groupControl1.Controls.Add(this.check_DenyChequePayment);
            this.groupControl1.Controls.Add(this.check_ReportProfit);
            this.groupControl1.Controls.Add(this.eFlowFormDontShow);
            this.groupControl1.Controls.Add(this.checkEditCustomersEdit);
            this.groupControl1.Controls.Add(this.labelMaxDiscount);
            this.groupControl1.Controls.Add(this.nudMaxDiscount);
            this.groupControl1.Controls.Add(this.eCanSetDiscountToCheque);
            this.groupControl1.Controls.Add(this.ePurchaseManagementReport);
            this.groupControl1.Controls.Add(this.eDetailViewReport);
            this.groupControl1.Controls.Add(this.checkEdit_master);
            this.groupControl1.Controls.Add(this.eTurnOverBalanceReport);
            this.groupControl1.Controls.Add(this.eRemainsReport);
            this.groupControl1.Controls.Add(this.eCashierBookReport);
            this.groupControl1.Controls.Add(this.eEncashmentReport);
            this.groupControl1.Controls.Add(this.eChequeReport);
            this.groupControl1.Controls.Add(this.eCanAdduser);
            this.groupControl1.Controls.Add(this.eReminder);
            this.groupControl1.Controls.Add(this.eReferences);
            this.groupControl1.Controls.Add(this.eInventory);
            this.groupControl1.Controls.Add(this.eReturnToSupplier);
            this.groupControl1.Controls.Add(this.eWriteOff);
            this.groupControl1.Controls.Add(this.eRevaluation);
            this.groupControl1.Controls.Add(this.eInCome);
            this.groupControl1.Controls.Add(this.eCanEditSystemSettings);
            this.groupControl1.Controls.Add(this.eCanEnterCashier);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(19, 186);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(937, 500);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "groupControl1";
            // 
            // check_Analytics
            // 
            this.check_Analytics.Location = new System.Drawing.Point(4, 301);
            this.check_Analytics.Margin = new System.Windows.Forms.Padding(4);
            this.check_Analytics.Name = "check_Analytics";
            this.check_Analytics.Properties.AutoWidth = true;
            this.check_Analytics.Properties.Caption = "Аналитика";
            this.check_Analytics.Size = new System.Drawing.Size(103, 25);
            this.check_Analytics.TabIndex = 31;
            // 
            // checkDontShowWholeSalePrice
            // 
            this.checkDontShowWholeSalePrice.Location = new System.Drawing.Point(571, 70);
            this.checkDontShowWholeSalePrice.Margin = new System.Windows.Forms.Padding(4);
            this.checkDontShowWholeSalePrice.Name = "checkDontShowWholeSalePrice";
            this.checkDontShowWholeSalePrice.Properties.AutoWidth = true;
            this.checkDontShowWholeSalePrice.Properties.Caption = "Не показывать оптовую цену";
            this.checkDontShowWholeSalePrice.Size = new System.Drawing.Size(239, 25);
            this.checkDontShowWholeSalePrice.TabIndex = 21;
            // 
            // check_Profit
            // 
            this.check_Profit.Location = new System.Drawing.Point(4, 268);
            this.check_Profit.Margin = new System.Windows.Forms.Padding(4);
            this.check_Profit.Name = "check_Profit";
            this.check_Profit.Properties.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.check_Profit.Properties.Appearance.Options.UseForeColor = true;
            this.check_Profit.Properties.AutoWidth = true;
            this.check_Profit.Properties.Caption = "Прибыль";
            this.check_Profit.Size = new System.Drawing.Size(90, 25);
            this.check_Profit.TabIndex = 8;
            // 
            // check_DenyChequeOrItemDelete
            // 
            this.check_DenyChequeOrItemDelete.Location = new System.Drawing.Point(571, 37);
            this.check_DenyChequeOrItemDelete.Margin = new System.Windows.Forms.Padding(4);
            this.check_DenyChequeOrItemDelete.Name = "check_DenyChequeOrItemDelete";
            this.check_DenyChequeOrItemDelete.Properties.AutoWidth = true;
            this.check_DenyChequeOrItemDelete.Properties.Caption = "Запретить удаление чека или позиции";
            this.check_DenyChequeOrItemDelete.Size = new System.Drawing.Size(309, 25);
            this.check_DenyChequeOrItemDelete.TabIndex = 20;
            // 
            // check_SalesByCustomers
            // 
            this.check_SalesByCustomers.Location = new System.Drawing.Point(263, 136);
            this.check_SalesByCustomers.Margin = new System.Windows.Forms.Padding(4);
            this.check_SalesByCustomers.Name = "check_SalesByCustomers";
            this.check_SalesByCustomers.Properties.AutoWidth = true;
            this.check_SalesByCustomers.Properties.Caption = "Отчет - Продажа по клиентам";
            this.check_SalesByCustomers.Size = new System.Drawing.Size(248, 25);
            this.check_SalesByCustomers.TabIndex = 13;
            // 
            // check_SalesBySellers
            // 
            this.check_SalesBySellers.Location = new System.Drawing.Point(263, 103);
            this.check_SalesBySellers.Margin = new System.Windows.Forms.Padding(4);
            this.check_SalesBySellers.Name = "check_SalesBySellers";
            this.check_SalesBySellers.Properties.AutoWidth = true;
            this.check_SalesBySellers.Properties.Caption = "Отчет - Продажа по продавцам";
            this.check_SalesBySellers.Size = new System.Drawing.Size(258, 25);
            this.check_SalesBySellers.TabIndex = 12;
            // 
            // check_DenyChequePayment
            // 
            this.check_DenyChequePayment.Location = new System.Drawing.Point(571, 4);
            this.check_DenyChequePayment.Margin = new System.Windows.Forms.Padding(4);
            this.check_DenyChequePayment.Name = "check_DenyChequePayment";
            this.check_DenyChequePayment.Properties.AutoWidth = true;
            this.check_DenyChequePayment.Properties.Caption = "Запретить оплату чека";
            this.check_DenyChequePayment.Size = new System.Drawing.Size(194, 25);
            this.check_DenyChequePayment.TabIndex = 19;
            // 
            // check_ReportProfit
            // 
            this.check_ReportProfit.Location = new System.Drawing.Point(263, 268);
            this.check_ReportProfit.Margin = new System.Windows.Forms.Padding(4);
            this.check_ReportProfit.Name = "check_ReportProfit";
            this.check_ReportProfit.Properties.AutoWidth = true;
            this.check_ReportProfit.Properties.Caption = "Отчет - Прибыль";
            this.check_ReportProfit.Size = new System.Drawing.Size(151, 25);
            this.check_ReportProfit.TabIndex = 17;
            // 
            // eFlowFormDontShow
            // 
            this.eFlowFormDontShow.Location = new System.Drawing.Point(571, 103);
            this.eFlowFormDontShow.Margin = new System.Windows.Forms.Padding(4);
            this.eFlowFormDontShow.Name = "eFlowFormDontShow";
            this.eFlowFormDontShow.Properties.AutoWidth = true;
            this.eFlowFormDontShow.Properties.Caption = "Не показать расход форму ";
            this.eFlowFormDontShow.Size = new System.Drawing.Size(226, 25);
            this.eFlowFormDontShow.TabIndex = 22;
            // 
            // checkEditCustomersEdit
            // 
            this.checkEditCustomersEdit.Location = new System.Drawing.Point(4, 235);
            this.checkEditCustomersEdit.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditCustomersEdit.Name = "checkEditCustomersEdit";
            this.checkEditCustomersEdit.Properties.AutoWidth = true;
            this.checkEditCustomersEdit.Properties.Caption = "Работа с клиентской базой";
            this.checkEditCustomersEdit.Size = new System.Drawing.Size(223, 25);
            this.checkEditCustomersEdit.TabIndex = 7;
            // 
            // labelMaxDiscount
            // 
            this.labelMaxDiscount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelMaxDiscount.Location = new System.Drawing.Point(571, 172);
            this.labelMaxDiscount.Margin = new System.Windows.Forms.Padding(4);
            this.labelMaxDiscount.Name = "labelMaxDiscount";
            this.labelMaxDiscount.Size = new System.Drawing.Size(252, 38);
            this.labelMaxDiscount.TabIndex = 24;
            this.labelMaxDiscount.Text = "Максимально разрешенная скидка при продаже:";
            this.labelMaxDiscount.Visible = false;
            // 
            // nudMaxDiscount
            // 
            this.nudMaxDiscount.Location = new System.Drawing.Point(849, 172);
            this.nudMaxDiscount.Margin = new System.Windows.Forms.Padding(4);
            this.nudMaxDiscount.Name = "nudMaxDiscount";
            this.nudMaxDiscount.Size = new System.Drawing.Size(75, 27);
            this.nudMaxDiscount.TabIndex = 25;
            this.nudMaxDiscount.Visible = false;
            // 
            // eCanSetDiscountToCheque
            // 
            this.eCanSetDiscountToCheque.Location = new System.Drawing.Point(571, 136);
            this.eCanSetDiscountToCheque.Margin = new System.Windows.Forms.Padding(4);
            this.eCanSetDiscountToCheque.Name = "eCanSetDiscountToCheque";
            this.eCanSetDiscountToCheque.Properties.AutoWidth = true;
            this.eCanSetDiscountToCheque.Properties.Caption = "Скидка на чек";
            this.eCanSetDiscountToCheque.Size = new System.Drawing.Size(129, 25);
            this.eCanSetDiscountToCheque.TabIndex = 23;
            this.eCanSetDiscountToCheque.CheckedChanged += new System.EventHandler(this.eCanSetDiscountToCheque_CheckedChanged);
            // 
            // ePurchaseManagementReport
            // 
            this.ePurchaseManagementReport.Location = new System.Drawing.Point(263, 301);
            this.ePurchaseManagementReport.Margin = new System.Windows.Forms.Padding(4);
            this.ePurchaseManagementReport.Name = "ePurchaseManagementReport";
            this.ePurchaseManagementReport.Properties.AutoWidth = true;
            this.ePurchaseManagementReport.Properties.Caption = "Отчет - Управления закупками";
            this.ePurchaseManagementReport.Size = new System.Drawing.Size(251, 25);
            this.ePurchaseManagementReport.TabIndex = 18;
            // 
            // eDetailViewReport
            // 
            this.eDetailViewReport.Location = new System.Drawing.Point(263, 235);
            this.eDetailViewReport.Margin = new System.Windows.Forms.Padding(4);
            this.eDetailViewReport.Name = "eDetailViewReport";
            this.eDetailViewReport.Properties.AutoWidth = true;
            this.eDetailViewReport.Properties.Caption = "Отчет - Движение товаров";
            this.eDetailViewReport.Size = new System.Drawing.Size(223, 25);
            this.eDetailViewReport.TabIndex = 16;
            // 
            // checkEdit_master
            // 
            this.checkEdit_master.Location = new System.Drawing.Point(571, 301);
            this.checkEdit_master.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit_master.Name = "checkEdit_master";
            this.checkEdit_master.Properties.AutoWidth = true;
            this.checkEdit_master.Properties.Caption = "Разрешить очистка базы данных ";
            this.checkEdit_master.Size = new System.Drawing.Size(269, 25);
            this.checkEdit_master.TabIndex = 28;
            // 
            // eTurnOverBalanceReport
            // 
            this.eTurnOverBalanceReport.Location = new System.Drawing.Point(263, 202);
            this.eTurnOverBalanceReport.Margin = new System.Windows.Forms.Padding(4);
            this.eTurnOverBalanceReport.Name = "eTurnOverBalanceReport";
            this.eTurnOverBalanceReport.Properties.AutoWidth = true;
            this.eTurnOverBalanceReport.Properties.Caption = "Отчет - Оборот";
            this.eTurnOverBalanceReport.Size = new System.Drawing.Size(141, 25);
            this.eTurnOverBalanceReport.TabIndex = 15;
            // 
            // eRemainsReport
            // 
            this.eRemainsReport.Location = new System.Drawing.Point(263, 169);
            this.eRemainsReport.Margin = new System.Windows.Forms.Padding(4);
            this.eRemainsReport.Name = "eRemainsReport";
            this.eRemainsReport.Properties.AutoWidth = true;
            this.eRemainsReport.Properties.Caption = "Отчет - Остаток";
            this.eRemainsReport.Size = new System.Drawing.Size(146, 25);
            this.eRemainsReport.TabIndex = 14;
            // 
            // eCashierBookReport
            // 
            this.eCashierBookReport.Location = new System.Drawing.Point(263, 70);
            this.eCashierBookReport.Margin = new System.Windows.Forms.Padding(4);
            this.eCashierBookReport.Name = "eCashierBookReport";
            this.eCashierBookReport.Properties.AutoWidth = true;
            this.eCashierBookReport.Properties.Caption = "Отчет - Кассовая книга";
            this.eCashierBookReport.Size = new System.Drawing.Size(196, 25);
            this.eCashierBookReport.TabIndex = 11;
            // 
            // eEncashmentReport
            // 
            this.eEncashmentReport.Location = new System.Drawing.Point(263, 37);
            this.eEncashmentReport.Margin = new System.Windows.Forms.Padding(4);
            this.eEncashmentReport.Name = "eEncashmentReport";
            this.eEncashmentReport.Properties.AutoWidth = true;
            this.eEncashmentReport.Properties.Caption = "Отчет - Инкассация";
            this.eEncashmentReport.Size = new System.Drawing.Size(169, 25);
            this.eEncashmentReport.TabIndex = 10;
            // 
            // eChequeReport
            // 
            this.eChequeReport.Location = new System.Drawing.Point(263, 4);
            this.eChequeReport.Margin = new System.Windows.Forms.Padding(4);
            this.eChequeReport.Name = "eChequeReport";
            this.eChequeReport.Properties.AutoWidth = true;
            this.eChequeReport.Properties.Caption = "Отчет - Чеки";
            this.eChequeReport.Size = new System.Drawing.Size(120, 25);
            this.eChequeReport.TabIndex = 9;
            // 
            // eCanAdduser
            // 
            this.eCanAdduser.Location = new System.Drawing.Point(571, 268);
            this.eCanAdduser.Margin = new System.Windows.Forms.Padding(4);
            this.eCanAdduser.Name = "eCanAdduser";
            this.eCanAdduser.Properties.AutoWidth = true;
            this.eCanAdduser.Properties.Caption = "Добавление пользователей";
            this.eCanAdduser.Size = new System.Drawing.Size(226, 25);
            this.eCanAdduser.TabIndex = 27;
            // 
            // eReminder
            // 
            this.eReminder.Location = new System.Drawing.Point(571, 334);
            this.eReminder.Margin = new System.Windows.Forms.Padding(4);
            this.eReminder.Name = "eReminder";
            this.eReminder.Properties.AutoWidth = true;
            this.eReminder.Properties.Caption = "Оповещение";
            this.eReminder.Size = new System.Drawing.Size(117, 25);
            this.eReminder.TabIndex = 29;
            this.eReminder.Visible = false;
            // 
            // eReferences
            // 
            this.eReferences.Location = new System.Drawing.Point(4, 202);
            this.eReferences.Margin = new System.Windows.Forms.Padding(4);
            this.eReferences.Name = "eReferences";
            this.eReferences.Properties.AutoWidth = true;
            this.eReferences.Properties.Caption = "Справочники";
            this.eReferences.Size = new System.Drawing.Size(121, 25);
            this.eReferences.TabIndex = 6;
            // 
            // eInventory
            // 
            this.eInventory.Location = new System.Drawing.Point(4, 169);
            this.eInventory.Margin = new System.Windows.Forms.Padding(4);
            this.eInventory.Name = "eInventory";
            this.eInventory.Properties.AutoWidth = true;
            this.eInventory.Properties.Caption = "Инвентаризация";
            this.eInventory.Size = new System.Drawing.Size(144, 25);
            this.eInventory.TabIndex = 5;
            this.eInventory.Visible = false;
            // 
            // eReturnToSupplier
            // 
            this.eReturnToSupplier.Location = new System.Drawing.Point(4, 136);
            this.eReturnToSupplier.Margin = new System.Windows.Forms.Padding(4);
            this.eReturnToSupplier.Name = "eReturnToSupplier";
            this.eReturnToSupplier.Properties.AutoWidth = true;
            this.eReturnToSupplier.Properties.Caption = "Возврат поставщику";
            this.eReturnToSupplier.Size = new System.Drawing.Size(174, 25);
            this.eReturnToSupplier.TabIndex = 4;
            // 
            // eWriteOff
            // 
            this.eWriteOff.Location = new System.Drawing.Point(4, 103);
            this.eWriteOff.Margin = new System.Windows.Forms.Padding(4);
            this.eWriteOff.Name = "eWriteOff";
            this.eWriteOff.Properties.AutoWidth = true;
            this.eWriteOff.Properties.Caption = "Списания";
            this.eWriteOff.Size = new System.Drawing.Size(93, 25);
            this.eWriteOff.TabIndex = 3;
            // 
            // eRevaluation
            // 
            this.eRevaluation.Location = new System.Drawing.Point(4, 70);
            this.eRevaluation.Margin = new System.Windows.Forms.Padding(4);
            this.eRevaluation.Name = "eRevaluation";
            this.eRevaluation.Properties.AutoWidth = true;
            this.eRevaluation.Properties.Caption = "Переоценка";
            this.eRevaluation.Size = new System.Drawing.Size(111, 25);
            this.eRevaluation.TabIndex = 2;
            // 
            // eInCome
            // 
            this.eInCome.Location = new System.Drawing.Point(4, 37);
            this.eInCome.Margin = new System.Windows.Forms.Padding(4);
            this.eInCome.Name = "eInCome";
            this.eInCome.Properties.AutoWidth = true;
            this.eInCome.Properties.Caption = "Приход";
            this.eInCome.Size = new System.Drawing.Size(79, 25);
            this.eInCome.TabIndex = 1;
            // 
            // eCanEditSystemSettings
            // 
            this.eCanEditSystemSettings.Location = new System.Drawing.Point(571, 235);
            this.eCanEditSystemSettings.Margin = new System.Windows.Forms.Padding(4);
            this.eCanEditSystemSettings.Name = "eCanEditSystemSettings";
            this.eCanEditSystemSettings.Properties.AutoWidth = true;
            this.eCanEditSystemSettings.Properties.Caption = "Редактировать системные настройки";
            this.eCanEditSystemSettings.Size = new System.Drawing.Size(296, 25);
            this.eCanEditSystemSettings.TabIndex = 26;
            // 
            // eCanEnterCashier
            // 
            this.eCanEnterCashier.Location = new System.Drawing.Point(4, 4);
            this.eCanEnterCashier.Margin = new System.Windows.Forms.Padding(4);
            this.eCanEnterCashier.Name = "eCanEnterCashier";
            this.eCanEnterCashier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.eCanEnterCashier.Properties.Appearance.Options.UseFont = true;
            this.eCanEnterCashier.Properties.AutoWidth = true;
            this.eCanEnterCashier.Properties.Caption = "Доступ для кассы";
            this.eCanEnterCashier.Size = new System.Drawing.Size(172, 25);
            this.eCanEnterCashier.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 150);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Повторный пароль";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 42);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(134, 19);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Имя пользователя";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 78);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 19);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Логин пользователя";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(19, 114);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(151, 19);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Пароль ползователя";
            // 
            // txtPwd
            // 
            this.txtPwd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPwd.EnterMoveNextControl = true;
            this.txtPwd.Location = new System.Drawing.Point(199, 114);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(4);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.MaxLength = 250;
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(661, 28);
            this.txtPwd.TabIndex = 4;
            // 
            // txtRpwd
            // 
            this.txtRpwd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRpwd.Location = new System.Drawing.Point(199, 150);
            this.txtRpwd.Margin = new System.Windows.Forms.Padding(4);
            this.txtRpwd.Name = "txtRpwd";
            this.txtRpwd.Properties.MaxLength = 250;
            this.txtRpwd.Properties.PasswordChar = '*';
            this.txtRpwd.Size = new System.Drawing.Size(661, 28);
            this.txtRpwd.TabIndex = 5;
            // 
            // txtLogin
            // 
            this.txtLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLogin.EnterMoveNextControl = true;
            this.txtLogin.Location = new System.Drawing.Point(199, 78);
            this.txtLogin.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Properties.MaxLength = 250;
            this.txtLogin.Size = new System.Drawing.Size(661, 28);
            this.txtLogin.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(199, 42);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Properties.MaxLength = 250;
            this.txtName.Size = new System.Drawing.Size(604, 28);
            this.txtName.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(19, 4);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 19);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "ПИН КОД";
            // 
            // IdentifyTextEdit
            // 
            this.IdentifyTextEdit.EnterMoveNextControl = true;
            this.IdentifyTextEdit.Location = new System.Drawing.Point(199, 4);
            this.IdentifyTextEdit.Margin = new System.Windows.Forms.Padding(4);
            this.IdentifyTextEdit.Name = "IdentifyTextEdit";
            this.IdentifyTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IdentifyTextEdit.Properties.MaxLength = 250;
            this.IdentifyTextEdit.Size = new System.Drawing.Size(604, 28);
            this.IdentifyTextEdit.TabIndex = 0;
            // 
            // SingleUserEditForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(960, 744);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SingleUserEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Пользователь";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_Analytics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDontShowWholeSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_Profit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_DenyChequeOrItemDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_SalesByCustomers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_SalesBySellers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_DenyChequePayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ReportProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFlowFormDontShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCustomersEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCanSetDiscountToCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePurchaseManagementReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDetailViewReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eTurnOverBalanceReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRemainsReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCashierBookReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eEncashmentReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eChequeReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCanAdduser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eReferences.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eReturnToSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eWriteOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRevaluation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eInCome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCanEditSystemSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCanEnterCashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdentifyTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.TextEdit txtRpwd;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit eTurnOverBalanceReport;
        private DevExpress.XtraEditors.CheckEdit eRemainsReport;
        private DevExpress.XtraEditors.CheckEdit eCashierBookReport;
        private DevExpress.XtraEditors.CheckEdit eEncashmentReport;
        private DevExpress.XtraEditors.CheckEdit eChequeReport;
        private DevExpress.XtraEditors.CheckEdit eCanAdduser;
        private DevExpress.XtraEditors.CheckEdit eReminder;
        private DevExpress.XtraEditors.CheckEdit eReferences;
        private DevExpress.XtraEditors.CheckEdit eInventory;
        private DevExpress.XtraEditors.CheckEdit eReturnToSupplier;
        private DevExpress.XtraEditors.CheckEdit eWriteOff;
        private DevExpress.XtraEditors.CheckEdit eRevaluation;
        private DevExpress.XtraEditors.CheckEdit eInCome;
        private DevExpress.XtraEditors.CheckEdit eCanEditSystemSettings;
        private DevExpress.XtraEditors.CheckEdit eCanEnterCashier;
        private DevExpress.XtraEditors.CheckEdit checkEdit_master;
        private DevExpress.XtraEditors.CheckEdit eDetailViewReport;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit IdentifyTextEdit;
        private DevExpress.XtraEditors.CheckEdit ePurchaseManagementReport;
        private DevExpress.XtraEditors.CheckEdit eCanSetDiscountToCheque;
        private DevExpress.XtraEditors.LabelControl labelMaxDiscount;
        private System.Windows.Forms.NumericUpDown nudMaxDiscount;
        private DevExpress.XtraEditors.CheckEdit checkEditCustomersEdit;
        private DevExpress.XtraEditors.CheckEdit eFlowFormDontShow;
        private DevExpress.XtraEditors.CheckEdit check_ReportProfit;
        private DevExpress.XtraEditors.SimpleButton button_GeneratePIN;
        private DevExpress.XtraEditors.CheckEdit check_DenyChequePayment;
        private DevExpress.XtraEditors.CheckEdit check_SalesByCustomers;
        private DevExpress.XtraEditors.CheckEdit check_SalesBySellers;
        private DevExpress.XtraEditors.CheckEdit check_DenyChequeOrItemDelete;
        private DevExpress.XtraEditors.CheckEdit check_Profit;
        private DevExpress.XtraEditors.CheckEdit checkDontShowWholeSalePrice;
        private DevExpress.XtraEditors.CheckEdit check_Analytics;
    }
}
