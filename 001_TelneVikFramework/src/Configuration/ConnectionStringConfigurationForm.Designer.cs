namespace TelneVik.Framework.Configuration
{
    partial class ConnectionStringConfigurationForm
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
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.connectionWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.msSqlGroupBox = new System.Windows.Forms.GroupBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cbxServerName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit5 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit6 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.cbxCatalog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.addDbSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.cashierPage = new DevExpress.XtraWizard.WizardPage();
            this.cbxCashier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.connectionWizardPage.SuspendLayout();
            this.msSqlGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCatalog.Properties)).BeginInit();
            this.cashierPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCashier.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.CancelText = "Отмена";
            this.wizardControl1.Controls.Add(this.connectionWizardPage);
            this.wizardControl1.Controls.Add(this.cashierPage);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.FinishText = "&Сохранить";
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextText = "&Далее >";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.connectionWizardPage,
            this.cashierPage,
            this.completionWizardPage1});
            this.wizardControl1.PreviousText = "< &Назад";
            this.wizardControl1.Size = new System.Drawing.Size(629, 423);
            this.wizardControl1.Text = "Мастер настройки программы";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // connectionWizardPage
            // 
            this.connectionWizardPage.Controls.Add(this.msSqlGroupBox);
            this.connectionWizardPage.Controls.Add(this.addDbSimpleButton);
            this.connectionWizardPage.Controls.Add(this.simpleButton2);
            this.connectionWizardPage.Name = "connectionWizardPage";
            this.connectionWizardPage.Size = new System.Drawing.Size(569, 255);
            this.connectionWizardPage.Text = "Установка соединения с сервером  MS SQL Server";
            // 
            // msSqlGroupBox
            // 
            this.msSqlGroupBox.Controls.Add(this.labelControl11);
            this.msSqlGroupBox.Controls.Add(this.cbxServerName);
            this.msSqlGroupBox.Controls.Add(this.labelControl10);
            this.msSqlGroupBox.Controls.Add(this.txtUserName);
            this.msSqlGroupBox.Controls.Add(this.buttonEdit5);
            this.msSqlGroupBox.Controls.Add(this.labelControl9);
            this.msSqlGroupBox.Controls.Add(this.buttonEdit6);
            this.msSqlGroupBox.Controls.Add(this.txtPassword);
            this.msSqlGroupBox.Controls.Add(this.cbxCatalog);
            this.msSqlGroupBox.Controls.Add(this.labelControl8);
            this.msSqlGroupBox.Location = new System.Drawing.Point(3, 3);
            this.msSqlGroupBox.Name = "msSqlGroupBox";
            this.msSqlGroupBox.Size = new System.Drawing.Size(551, 208);
            this.msSqlGroupBox.TabIndex = 39;
            this.msSqlGroupBox.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 20);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(186, 13);
            this.labelControl11.TabIndex = 26;
            this.labelControl11.Text = "Выберите или введите имя сервера:";
            // 
            // cbxServerName
            // 
            this.cbxServerName.EditValue = ".\\sqlexpress";
            this.cbxServerName.EnterMoveNextControl = true;
            this.cbxServerName.Location = new System.Drawing.Point(41, 40);
            this.cbxServerName.Name = "cbxServerName";
            this.cbxServerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxServerName.Size = new System.Drawing.Size(456, 20);
            this.cbxServerName.TabIndex = 27;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 66);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(76, 13);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "Пользователь:";
            // 
            // txtUserName
            // 
            this.txtUserName.EditValue = "sa";
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(41, 85);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(487, 20);
            this.txtUserName.TabIndex = 28;
            // 
            // buttonEdit5
            // 
            this.buttonEdit5.Location = new System.Drawing.Point(503, 177);
            this.buttonEdit5.Name = "buttonEdit5";
            this.buttonEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.buttonEdit5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit5.Size = new System.Drawing.Size(25, 18);
            this.buttonEdit5.TabIndex = 36;
            this.buttonEdit5.TabStop = false;
            this.buttonEdit5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_ButtonClick);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 111);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(41, 13);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "Пароль:";
            // 
            // buttonEdit6
            // 
            this.buttonEdit6.Location = new System.Drawing.Point(503, 42);
            this.buttonEdit6.Name = "buttonEdit6";
            this.buttonEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.buttonEdit6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit6.Size = new System.Drawing.Size(25, 18);
            this.buttonEdit6.TabIndex = 35;
            this.buttonEdit6.TabStop = false;
            this.buttonEdit6.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "YOUR_PASSWORD";
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new System.Drawing.Point(41, 130);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 25;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(487, 20);
            this.txtPassword.TabIndex = 30;
            // 
            // cbxCatalog
            // 
            this.cbxCatalog.EditValue = "TelneVik";
            this.cbxCatalog.EnterMoveNextControl = true;
            this.cbxCatalog.Location = new System.Drawing.Point(41, 175);
            this.cbxCatalog.Name = "cbxCatalog";
            this.cbxCatalog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCatalog.Properties.Sorted = true;
            this.cbxCatalog.Size = new System.Drawing.Size(456, 20);
            this.cbxCatalog.TabIndex = 31;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 156);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(118, 13);
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Text = "Выберите базу данных";
            // 
            // addDbSimpleButton
            // 
            this.addDbSimpleButton.Location = new System.Drawing.Point(3, 217);
            this.addDbSimpleButton.Name = "addDbSimpleButton";
            this.addDbSimpleButton.Size = new System.Drawing.Size(201, 23);
            this.addDbSimpleButton.TabIndex = 37;
            this.addDbSimpleButton.Text = "Добавить базу данных с файла";
            this.addDbSimpleButton.Click += new System.EventHandler(this.AddDBButton_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(353, 217);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(201, 23);
            this.simpleButton2.TabIndex = 33;
            this.simpleButton2.Text = "Проверить подключение";
            this.simpleButton2.Click += new System.EventHandler(this.btnCheckConneection_Click);
            // 
            // cashierPage
            // 
            this.cashierPage.AllowNext = false;
            this.cashierPage.Controls.Add(this.cbxCashier);
            this.cashierPage.Controls.Add(this.labelControl5);
            this.cashierPage.Name = "cashierPage";
            this.cashierPage.Size = new System.Drawing.Size(569, 255);
            this.cashierPage.Text = "Конфигурация АРМ Касса";
            this.cashierPage.VisibleChanged += new System.EventHandler(this.cashierPage_VisibleChanged);
            // 
            // cbxCashier
            // 
            this.cbxCashier.Location = new System.Drawing.Point(38, 45);
            this.cbxCashier.Name = "cbxCashier";
            this.cbxCashier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCashier.Properties.ImmediatePopup = true;
            this.cbxCashier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCashier.Size = new System.Drawing.Size(480, 20);
            this.cbxCashier.TabIndex = 1;
            this.cbxCashier.TextChanged += new System.EventHandler(this.cbxCashier_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(26, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(33, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Касса:";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.labelControl6);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(569, 255);
            this.completionWizardPage1.Text = "Настройка программы завершена";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(26, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(390, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Настройки программы будет сохранена после нажатии кнопки \"Сохранить\".";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Black";
            // 
            // ConnectionStringConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 423);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionStringConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройка программы";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ConnectionStringConfigurationForm_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.connectionWizardPage.ResumeLayout(false);
            this.msSqlGroupBox.ResumeLayout(false);
            this.msSqlGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCatalog.Properties)).EndInit();
            this.cashierPage.ResumeLayout(false);
            this.cashierPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCashier.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage connectionWizardPage;
        private DevExpress.XtraWizard.WizardPage cashierPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCashier;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton addDbSimpleButton;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit5;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit6;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCatalog;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cbxServerName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.GroupBox msSqlGroupBox;
    }
}
