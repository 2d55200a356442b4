namespace TelneVik.Sync.Views
{
    partial class SyncSettingsForm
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
            this.text_Url = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.text_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.text_Password = new DevExpress.XtraEditors.TextEdit();
            this.label_Database = new DevExpress.XtraEditors.LabelControl();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.text_Url.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Password.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Адрес сервера:";
            // 
            // text_Url
            // 
            this.text_Url.Location = new System.Drawing.Point(130, 17);
            this.text_Url.Name = "text_Url";
            this.text_Url.Size = new System.Drawing.Size(290, 20);
            this.text_Url.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Филиал:";
            // 
            // text_BranchName
            // 
            this.text_BranchName.Location = new System.Drawing.Point(130, 47);
            this.text_BranchName.Name = "text_BranchName";
            this.text_BranchName.Size = new System.Drawing.Size(290, 20);
            this.text_BranchName.TabIndex = 3;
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
            this.text_Password.Size = new System.Drawing.Size(290, 20);
            this.text_Password.TabIndex = 5;
            // 
            // label_Database
            // 
            this.label_Database.Location = new System.Drawing.Point(20, 112);
            this.label_Database.Name = "label_Database";
            this.label_Database.Size = new System.Drawing.Size(72, 13);
            this.label_Database.TabIndex = 6;
            this.label_Database.Text = "База данных:";
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Location = new System.Drawing.Point(214, 143);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(100, 30);
            this.button_Save.TabIndex = 7;
            this.button_Save.Text = "Сохранить";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(320, 143);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "Отмена";
            // 
            // SyncSettingsForm
            // 
            this.AcceptButton = this.button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(440, 185);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.label_Database);
            this.Controls.Add(this.text_Password);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.text_BranchName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.text_Url);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SyncSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройка синхронизации";
            ((System.ComponentModel.ISupportInitialize)(this.text_Url.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Password.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit text_Url;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit text_BranchName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit text_Password;
        private DevExpress.XtraEditors.LabelControl label_Database;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
    }
}
