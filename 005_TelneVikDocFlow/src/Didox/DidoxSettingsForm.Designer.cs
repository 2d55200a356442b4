namespace TelneVik.DocFlow.Didox
{
    partial class DidoxSettingsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.text_ApiUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.text_TaxId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.text_Password = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.combo_Locale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.group_Requisites = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.text_RequisitesTaxId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.text_RequisitesName = new DevExpress.XtraEditors.TextEdit();
            this.button_GetProfile = new DevExpress.XtraEditors.SimpleButton();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.text_ApiUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_TaxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Locale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_RequisitesTaxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_RequisitesName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Requisites)).BeginInit();
            this.group_Requisites.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Адрес сервиса:";
            // 
            // text_ApiUrl
            // 
            this.text_ApiUrl.Location = new System.Drawing.Point(130, 17);
            this.text_ApiUrl.Name = "text_ApiUrl";
            this.text_ApiUrl.Size = new System.Drawing.Size(330, 20);
            this.text_ApiUrl.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "ИНН:";
            // 
            // text_TaxId
            // 
            this.text_TaxId.Location = new System.Drawing.Point(130, 47);
            this.text_TaxId.Name = "text_TaxId";
            this.text_TaxId.Size = new System.Drawing.Size(330, 20);
            this.text_TaxId.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Пароль:";
            // 
            // text_Password
            // 
            this.text_Password.Location = new System.Drawing.Point(130, 77);
            this.text_Password.Name = "text_Password";
            this.text_Password.Properties.PasswordChar = '*';
            this.text_Password.Size = new System.Drawing.Size(330, 20);
            this.text_Password.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Язык:";
            // 
            // combo_Locale
            // 
            this.combo_Locale.Location = new System.Drawing.Point(130, 107);
            this.combo_Locale.Name = "combo_Locale";
            this.combo_Locale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_Locale.Properties.Items.AddRange(new object[] {
            "ru",
            "uz"});
            this.combo_Locale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_Locale.Size = new System.Drawing.Size(330, 20);
            this.combo_Locale.TabIndex = 7;
            // 
            // group_Requisites
            // 
            this.group_Requisites.Controls.Add(this.button_GetProfile);
            this.group_Requisites.Controls.Add(this.text_RequisitesName);
            this.group_Requisites.Controls.Add(this.labelControl6);
            this.group_Requisites.Controls.Add(this.text_RequisitesTaxId);
            this.group_Requisites.Controls.Add(this.labelControl5);
            this.group_Requisites.Location = new System.Drawing.Point(12, 140);
            this.group_Requisites.Name = "group_Requisites";
            this.group_Requisites.Size = new System.Drawing.Size(456, 125);
            this.group_Requisites.TabIndex = 8;
            this.group_Requisites.Text = "Реквизиты организации";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "ИНН:";
            // 
            // text_RequisitesTaxId
            // 
            this.text_RequisitesTaxId.Location = new System.Drawing.Point(118, 32);
            this.text_RequisitesTaxId.Name = "text_RequisitesTaxId";
            this.text_RequisitesTaxId.Size = new System.Drawing.Size(330, 20);
            this.text_RequisitesTaxId.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Наименование:";
            // 
            // text_RequisitesName
            // 
            this.text_RequisitesName.Location = new System.Drawing.Point(118, 62);
            this.text_RequisitesName.Name = "text_RequisitesName";
            this.text_RequisitesName.Size = new System.Drawing.Size(330, 20);
            this.text_RequisitesName.TabIndex = 3;
            // 
            // button_GetProfile
            // 
            this.button_GetProfile.Location = new System.Drawing.Point(298, 90);
            this.button_GetProfile.Name = "button_GetProfile";
            this.button_GetProfile.Size = new System.Drawing.Size(150, 25);
            this.button_GetProfile.TabIndex = 4;
            this.button_GetProfile.Text = "Получить из Didox";
            this.button_GetProfile.Click += new System.EventHandler(this.button_GetProfile_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Location = new System.Drawing.Point(262, 280);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(100, 30);
            this.button_Save.TabIndex = 9;
            this.button_Save.Text = "Сохранить";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(368, 280);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 10;
            this.button_Cancel.Text = "Отмена";
            // 
            // DidoxSettingsForm
            // 
            this.AcceptButton = this.button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(480, 322);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.group_Requisites);
            this.Controls.Add(this.combo_Locale);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.text_Password);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.text_TaxId);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.text_ApiUrl);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DidoxSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Профиль Didox";
            ((System.ComponentModel.ISupportInitialize)(this.text_ApiUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_TaxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Locale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_RequisitesTaxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_RequisitesName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Requisites)).EndInit();
            this.group_Requisites.ResumeLayout(false);
            this.group_Requisites.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit text_ApiUrl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit text_TaxId;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit text_Password;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit combo_Locale;
        private DevExpress.XtraEditors.GroupControl group_Requisites;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit text_RequisitesTaxId;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit text_RequisitesName;
        private DevExpress.XtraEditors.SimpleButton button_GetProfile;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
    }
}
