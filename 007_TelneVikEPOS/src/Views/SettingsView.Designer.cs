namespace TelneVik.E_POS.Views
{
    partial class SettingsView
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.button_GetCashNumber = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.TokenTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CompanyNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CompanyAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CompanyINNTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PrinterSizeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CashNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.API_URLTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DefaultClassCodeTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DefaultPackageCodeTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForToken = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompanyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompanyINN = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPrinterSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForAPI_URL = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCashNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDefaultClassCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDefaultPackageCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TokenTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyINNTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterSizeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.API_URLTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultClassCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultPackageCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyINN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrinterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAPI_URL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCashNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultClassCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultPackageCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.button_GetCashNumber);
            this.dataLayoutControl1.Controls.Add(this.button_Cancel);
            this.dataLayoutControl1.Controls.Add(this.button_Save);
            this.dataLayoutControl1.Controls.Add(this.TokenTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CompanyNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CompanyAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CompanyINNTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PrinterSizeComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.CashNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UseCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.API_URLTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DefaultClassCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DefaultPackageCodeTextEdit);
            this.dataLayoutControl1.DataSource = this.settingsBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(857, 30, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(393, 344);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // button_GetCashNumber
            // 
            this.button_GetCashNumber.Location = new System.Drawing.Point(268, 155);
            this.button_GetCashNumber.Name = "button_GetCashNumber";
            this.button_GetCashNumber.Size = new System.Drawing.Size(113, 22);
            this.button_GetCashNumber.StyleController = this.dataLayoutControl1;
            this.button_GetCashNumber.TabIndex = 14;
            this.button_GetCashNumber.Text = "Получить";
            this.button_GetCashNumber.Click += new System.EventHandler(this.button_GetCashNumber_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(261, 302);
            this.button_Cancel.MaximumSize = new System.Drawing.Size(120, 30);
            this.button_Cancel.MinimumSize = new System.Drawing.Size(120, 30);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(120, 30);
            this.button_Cancel.StyleController = this.dataLayoutControl1;
            this.button_Cancel.TabIndex = 13;
            this.button_Cancel.Text = "Отмена";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(137, 302);
            this.button_Save.MaximumSize = new System.Drawing.Size(120, 30);
            this.button_Save.MinimumSize = new System.Drawing.Size(120, 30);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(120, 30);
            this.button_Save.StyleController = this.dataLayoutControl1;
            this.button_Save.TabIndex = 12;
            this.button_Save.Text = "Сохранить";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // TokenTextEdit
            // 
            this.TokenTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "Token", true));
            this.TokenTextEdit.Location = new System.Drawing.Point(161, 59);
            this.TokenTextEdit.Name = "TokenTextEdit";
            this.TokenTextEdit.Size = new System.Drawing.Size(220, 20);
            this.TokenTextEdit.StyleController = this.dataLayoutControl1;
            this.TokenTextEdit.TabIndex = 5;
            // 
            // CompanyNameTextEdit
            // 
            this.CompanyNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "CompanyName", true));
            this.CompanyNameTextEdit.Location = new System.Drawing.Point(161, 83);
            this.CompanyNameTextEdit.Name = "CompanyNameTextEdit";
            this.CompanyNameTextEdit.Size = new System.Drawing.Size(220, 20);
            this.CompanyNameTextEdit.StyleController = this.dataLayoutControl1;
            this.CompanyNameTextEdit.TabIndex = 6;
            // 
            // CompanyAddressTextEdit
            // 
            this.CompanyAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "CompanyAddress", true));
            this.CompanyAddressTextEdit.Location = new System.Drawing.Point(161, 107);
            this.CompanyAddressTextEdit.Name = "CompanyAddressTextEdit";
            this.CompanyAddressTextEdit.Size = new System.Drawing.Size(220, 20);
            this.CompanyAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.CompanyAddressTextEdit.TabIndex = 7;
            // 
            // CompanyINNTextEdit
            // 
            this.CompanyINNTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "CompanyINN", true));
            this.CompanyINNTextEdit.Location = new System.Drawing.Point(161, 131);
            this.CompanyINNTextEdit.Name = "CompanyINNTextEdit";
            this.CompanyINNTextEdit.Size = new System.Drawing.Size(220, 20);
            this.CompanyINNTextEdit.StyleController = this.dataLayoutControl1;
            this.CompanyINNTextEdit.TabIndex = 8;
            // 
            // PrinterSizeComboBoxEdit
            // 
            this.PrinterSizeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "PrinterSize", true));
            this.PrinterSizeComboBoxEdit.EditValue = "80";
            this.PrinterSizeComboBoxEdit.Location = new System.Drawing.Point(161, 181);
            this.PrinterSizeComboBoxEdit.Name = "PrinterSizeComboBoxEdit";
            this.PrinterSizeComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PrinterSizeComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PrinterSizeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.PrinterSizeComboBoxEdit.Properties.Items.AddRange(new object[] {
            "80",
            "58"});
            this.PrinterSizeComboBoxEdit.Size = new System.Drawing.Size(103, 20);
            this.PrinterSizeComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.PrinterSizeComboBoxEdit.TabIndex = 9;
            // 
            // CashNumberTextEdit
            // 
            this.CashNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "CashNumber", true));
            this.CashNumberTextEdit.Location = new System.Drawing.Point(161, 155);
            this.CashNumberTextEdit.Name = "CashNumberTextEdit";
            this.CashNumberTextEdit.Properties.ReadOnly = true;
            this.CashNumberTextEdit.Size = new System.Drawing.Size(103, 20);
            this.CashNumberTextEdit.StyleController = this.dataLayoutControl1;
            this.CashNumberTextEdit.TabIndex = 10;
            // 
            // UseCheckEdit
            // 
            this.UseCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "Use", true));
            this.UseCheckEdit.Location = new System.Drawing.Point(161, 12);
            this.UseCheckEdit.Name = "UseCheckEdit";
            this.UseCheckEdit.Properties.Caption = "Использовать";
            this.UseCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.UseCheckEdit.Size = new System.Drawing.Size(220, 19);
            this.UseCheckEdit.StyleController = this.dataLayoutControl1;
            this.UseCheckEdit.TabIndex = 11;
            // 
            // API_URLTextEdit
            // 
            this.API_URLTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "API_URL", true));
            this.API_URLTextEdit.Location = new System.Drawing.Point(161, 35);
            this.API_URLTextEdit.Name = "API_URLTextEdit";
            this.API_URLTextEdit.Size = new System.Drawing.Size(220, 20);
            this.API_URLTextEdit.StyleController = this.dataLayoutControl1;
            this.API_URLTextEdit.TabIndex = 15;
            // 
            // DefaultClassCodeTextEdit
            // 
            this.DefaultClassCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "DefaultClassCode", true));
            this.DefaultClassCodeTextEdit.Location = new System.Drawing.Point(161, 205);
            this.DefaultClassCodeTextEdit.Name = "DefaultClassCodeTextEdit";
            this.DefaultClassCodeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.DefaultClassCodeTextEdit.Properties.Items.AddRange(new object[] {
            "02202002001000000"});
            this.DefaultClassCodeTextEdit.Size = new System.Drawing.Size(220, 20);
            this.DefaultClassCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.DefaultClassCodeTextEdit.TabIndex = 16;
            // 
            // DefaultPackageCodeTextEdit
            // 
            this.DefaultPackageCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settingsBindingSource, "DefaultPackageCode", true));
            this.DefaultPackageCodeTextEdit.Location = new System.Drawing.Point(161, 229);
            this.DefaultPackageCodeTextEdit.Name = "DefaultPackageCodeTextEdit";
            this.DefaultPackageCodeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.DefaultPackageCodeTextEdit.Properties.Items.AddRange(new object[] {
            "1378892"});
            this.DefaultPackageCodeTextEdit.Size = new System.Drawing.Size(220, 20);
            this.DefaultPackageCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.DefaultPackageCodeTextEdit.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(393, 344);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForToken,
            this.ItemForCompanyName,
            this.ItemForCompanyAddress,
            this.ItemForCompanyINN,
            this.ItemForPrinterSize,
            this.ItemForUse,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.emptySpaceItem4,
            this.ItemForAPI_URL,
            this.ItemForCashNumber,
            this.layoutControlItem3,
            this.ItemForDefaultClassCode,
            this.ItemForDefaultPackageCode});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(373, 324);
            // 
            // ItemForToken
            // 
            this.ItemForToken.Control = this.TokenTextEdit;
            this.ItemForToken.Location = new System.Drawing.Point(0, 47);
            this.ItemForToken.Name = "ItemForToken";
            this.ItemForToken.Size = new System.Drawing.Size(373, 24);
            this.ItemForToken.Text = "Токен";
            this.ItemForToken.TextSize = new System.Drawing.Size(146, 13);
            // 
            // ItemForCompanyName
            // 
            this.ItemForCompanyName.Control = this.CompanyNameTextEdit;
            this.ItemForCompanyName.Location = new System.Drawing.Point(0, 71);
            this.ItemForCompanyName.Name = "ItemForCompanyName";
            this.ItemForCompanyName.Size = new System.Drawing.Size(373, 24);
            this.ItemForCompanyName.Text = "Название компании";
            this.ItemForCompanyName.TextSize = new System.Drawing.Size(146, 13);
            // 
            // ItemForCompanyAddress
            // 
            this.ItemForCompanyAddress.Control = this.CompanyAddressTextEdit;
            this.ItemForCompanyAddress.Location = new System.Drawing.Point(0, 95);
            this.ItemForCompanyAddress.Name = "ItemForCompanyAddress";
            this.ItemForCompanyAddress.Size = new System.Drawing.Size(373, 24);
            this.ItemForCompanyAddress.Text = "Адрес компании";
            this.ItemForCompanyAddress.TextSize = new System.Drawing.Size(146, 13);
            // 
            // ItemForCompanyINN
            // 
            this.ItemForCompanyINN.Control = this.CompanyINNTextEdit;
            this.ItemForCompanyINN.Location = new System.Drawing.Point(0, 119);
            this.ItemForCompanyINN.Name = "ItemForCompanyINN";
            this.ItemForCompanyINN.Size = new System.Drawing.Size(373, 24);
            this.ItemForCompanyINN.Text = "ИНН";
            this.ItemForCompanyINN.TextSize = new System.Drawing.Size(146, 13);
            // 
            // ItemForPrinterSize
            // 
            this.ItemForPrinterSize.Control = this.PrinterSizeComboBoxEdit;
            this.ItemForPrinterSize.Location = new System.Drawing.Point(0, 169);
            this.ItemForPrinterSize.Name = "ItemForPrinterSize";
            this.ItemForPrinterSize.Size = new System.Drawing.Size(256, 24);
            this.ItemForPrinterSize.Text = "Размер бумаги чек принтера";
            this.ItemForPrinterSize.TextSize = new System.Drawing.Size(146, 13);
            // 
            // ItemForUse
            // 
            this.ItemForUse.Control = this.UseCheckEdit;
            this.ItemForUse.Location = new System.Drawing.Point(0, 0);
            this.ItemForUse.Name = "ItemForUse";
            this.ItemForUse.Size = new System.Drawing.Size(373, 23);
            this.ItemForUse.Text = " ";
            this.ItemForUse.TextSize = new System.Drawing.Size(146, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.button_Save;
            this.layoutControlItem1.Location = new System.Drawing.Point(125, 290);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(124, 34);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 241);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(373, 49);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.button_Cancel;
            this.layoutControlItem2.Location = new System.Drawing.Point(249, 290);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(124, 34);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 290);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(125, 34);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(256, 169);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(117, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForAPI_URL
            // 
            this.ItemForAPI_URL.Control = this.API_URLTextEdit;
            this.ItemForAPI_URL.Location = new System.Drawing.Point(0, 23);
            this.ItemForAPI_URL.Name = "ItemForAPI_URL";
            this.ItemForAPI_URL.Size = new System.Drawing.Size(373, 24);
            this.ItemForAPI_URL.Text = "Адрес API";
            this.ItemForAPI_URL.TextSize = new System.Drawing.Size(146, 13);
            // 
            // ItemForCashNumber
            // 
            this.ItemForCashNumber.Control = this.CashNumberTextEdit;
            this.ItemForCashNumber.Location = new System.Drawing.Point(0, 143);
            this.ItemForCashNumber.Name = "ItemForCashNumber";
            this.ItemForCashNumber.Size = new System.Drawing.Size(256, 26);
            this.ItemForCashNumber.Text = "Регистрационный номер";
            this.ItemForCashNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.button_GetCashNumber;
            this.layoutControlItem3.Location = new System.Drawing.Point(256, 143);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ItemForDefaultClassCode
            // 
            this.ItemForDefaultClassCode.Control = this.DefaultClassCodeTextEdit;
            this.ItemForDefaultClassCode.Location = new System.Drawing.Point(0, 193);
            this.ItemForDefaultClassCode.Name = "ItemForDefaultClassCode";
            this.ItemForDefaultClassCode.Size = new System.Drawing.Size(373, 24);
            this.ItemForDefaultClassCode.TextSize = new System.Drawing.Size(146, 13);
            // 
            // ItemForDefaultPackageCode
            // 
            this.ItemForDefaultPackageCode.Control = this.DefaultPackageCodeTextEdit;
            this.ItemForDefaultPackageCode.Location = new System.Drawing.Point(0, 217);
            this.ItemForDefaultPackageCode.Name = "ItemForDefaultPackageCode";
            this.ItemForDefaultPackageCode.Size = new System.Drawing.Size(373, 24);
            this.ItemForDefaultPackageCode.TextSize = new System.Drawing.Size(146, 13);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataSource = typeof(Settings);
            // 
            // SettingsView
            // 
            this.AcceptButton = this.button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(393, 344);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "SettingsView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Виртуальная касса E-POS | Настройка";
            this.Load += new System.EventHandler(this.SettingsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TokenTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyINNTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterSizeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.API_URLTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultClassCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultPackageCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForToken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyINN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrinterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAPI_URL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCashNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultClassCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefaultPackageCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit TokenTextEdit;
        private DevExpress.XtraEditors.TextEdit CompanyNameTextEdit;
        private DevExpress.XtraEditors.TextEdit CompanyAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit CompanyINNTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PrinterSizeComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit CashNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForToken;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompanyName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompanyAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompanyINN;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrinterSize;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCashNumber;
        private DevExpress.XtraEditors.CheckEdit UseCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUse;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton button_GetCashNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.BindingSource settingsBindingSource;
        private DevExpress.XtraEditors.TextEdit API_URLTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAPI_URL;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDefaultClassCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDefaultPackageCode;
        private DevExpress.XtraEditors.ComboBoxEdit DefaultClassCodeTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit DefaultPackageCodeTextEdit;
    }
}
