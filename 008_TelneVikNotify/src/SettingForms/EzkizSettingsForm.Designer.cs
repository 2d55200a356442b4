namespace TelneVik.Notify.SettingForms
{
    partial class EzkizSettingsForm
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
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.text_UserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.text_Password = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spin_From = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.text_CallbackUrl = new DevExpress.XtraEditors.TextEdit();
            this.button_Check = new DevExpress.XtraEditors.SimpleButton();
            this.label_Me = new DevExpress.XtraEditors.LabelControl();
            this.button_SendTest = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.notifyEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessageTemplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.text_UserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_CallbackUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notifyEventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Логин:";
            // 
            // text_UserName
            // 
            this.text_UserName.Location = new System.Drawing.Point(130, 17);
            this.text_UserName.Name = "text_UserName";
            this.text_UserName.Size = new System.Drawing.Size(290, 20);
            this.text_UserName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Пароль:";
            // 
            // text_Password
            // 
            this.text_Password.Location = new System.Drawing.Point(130, 47);
            this.text_Password.Name = "text_Password";
            this.text_Password.Properties.PasswordChar = '*';
            this.text_Password.Size = new System.Drawing.Size(290, 20);
            this.text_Password.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(66, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Отправитель:";
            // 
            // spin_From
            // 
            this.spin_From.Location = new System.Drawing.Point(130, 77);
            this.spin_From.Name = "spin_From";
            this.spin_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_From.Properties.IsFloatValue = false;
            this.spin_From.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spin_From.Size = new System.Drawing.Size(290, 20);
            this.spin_From.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(96, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Адрес для отчётов:";
            // 
            // text_CallbackUrl
            // 
            this.text_CallbackUrl.Location = new System.Drawing.Point(130, 107);
            this.text_CallbackUrl.Name = "text_CallbackUrl";
            this.text_CallbackUrl.Size = new System.Drawing.Size(290, 20);
            this.text_CallbackUrl.TabIndex = 7;
            // 
            // button_Check
            // 
            this.button_Check.Location = new System.Drawing.Point(450, 15);
            this.button_Check.Name = "button_Check";
            this.button_Check.Size = new System.Drawing.Size(220, 25);
            this.button_Check.TabIndex = 8;
            this.button_Check.Text = "Проверить подключение";
            this.button_Check.Click += new System.EventHandler(this.button_Check_Click);
            // 
            // label_Me
            // 
            this.label_Me.Location = new System.Drawing.Point(450, 50);
            this.label_Me.Name = "label_Me";
            this.label_Me.Size = new System.Drawing.Size(0, 13);
            this.label_Me.TabIndex = 9;
            // 
            // button_SendTest
            // 
            this.button_SendTest.Location = new System.Drawing.Point(450, 75);
            this.button_SendTest.Name = "button_SendTest";
            this.button_SendTest.Size = new System.Drawing.Size(220, 25);
            this.button_SendTest.TabIndex = 10;
            this.button_SendTest.Text = "Тестовое СМС";
            this.button_SendTest.Click += new System.EventHandler(this.button_SendTest_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.notifyEventBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(12, 140);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(680, 250);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // notifyEventBindingSource
            // 
            this.notifyEventBindingSource.DataSource = typeof(TelneVik.Notify.NotifyEvent);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroup,
            this.colName,
            this.colMessageTemplete,
            this.colUse});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Группа";
            this.colGroup.FieldName = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.OptionsColumn.AllowEdit = false;
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 0;
            this.colGroup.Width = 110;
            // 
            // colName
            // 
            this.colName.Caption = "Название";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // colMessageTemplete
            // 
            this.colMessageTemplete.Caption = "Сообщение";
            this.colMessageTemplete.FieldName = "MessageTemplete";
            this.colMessageTemplete.Name = "colMessageTemplete";
            this.colMessageTemplete.Visible = true;
            this.colMessageTemplete.VisibleIndex = 2;
            this.colMessageTemplete.Width = 270;
            // 
            // colUse
            // 
            this.colUse.Caption = "Использовать";
            this.colUse.FieldName = "Use";
            this.colUse.Name = "colUse";
            this.colUse.Visible = true;
            this.colUse.VisibleIndex = 3;
            this.colUse.Width = 80;
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Location = new System.Drawing.Point(486, 405);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(100, 30);
            this.button_Save.TabIndex = 12;
            this.button_Save.Text = "Сохранить";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(592, 405);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 13;
            this.button_Cancel.Text = "Отмена";
            // 
            // EzkizSettingsForm
            // 
            this.AcceptButton = this.button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(704, 447);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.button_SendTest);
            this.Controls.Add(this.label_Me);
            this.Controls.Add(this.button_Check);
            this.Controls.Add(this.text_CallbackUrl);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spin_From);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.text_Password);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.text_UserName);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EzkizSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки SMS";
            ((System.ComponentModel.ISupportInitialize)(this.text_UserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_CallbackUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notifyEventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit text_UserName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit text_Password;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spin_From;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit text_CallbackUrl;
        private DevExpress.XtraEditors.SimpleButton button_Check;
        private DevExpress.XtraEditors.LabelControl label_Me;
        private DevExpress.XtraEditors.SimpleButton button_SendTest;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource notifyEventBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageTemplete;
        private DevExpress.XtraGrid.Columns.GridColumn colUse;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
    }
}
