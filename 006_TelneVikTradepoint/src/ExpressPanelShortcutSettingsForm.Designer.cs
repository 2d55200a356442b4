namespace TelneVik.Tradepoint
{
    partial class ExpressPanelShortcutSettingsForm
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
            this.textEditBarcode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.color_BackColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.numPad1 = new TelneVik.Report.NumPad();
            this.zoom_WidthZoom = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.button_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.picture_Icon = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.color_BackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoom_WidthZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoom_WidthZoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Icon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditBarcode
            // 
            this.textEditBarcode.EnterMoveNextControl = true;
            this.textEditBarcode.Location = new System.Drawing.Point(36, 118);
            this.textEditBarcode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEditBarcode.Name = "textEditBarcode";
            this.textEditBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.textEditBarcode.Properties.Appearance.Options.UseFont = true;
            this.textEditBarcode.Size = new System.Drawing.Size(446, 56);
            this.textEditBarcode.TabIndex = 1;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.simpleButtonOK.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.Appearance.Options.UseForeColor = true;
            this.simpleButtonOK.Location = new System.Drawing.Point(36, 450);
            this.simpleButtonOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(446, 99);
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // radioGroup
            // 
            this.radioGroup.EditValue = ((byte)(0));
            this.radioGroup.EnterMoveNextControl = true;
            this.radioGroup.Location = new System.Drawing.Point(36, 3);
            this.radioGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.radioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup.Properties.Appearance.Options.UseFont = true;
            this.radioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup.Properties.Columns = 2;
            this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Штрих код"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Код товара"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "Папка")});
            this.radioGroup.Size = new System.Drawing.Size(441, 113);
            this.radioGroup.TabIndex = 0;
            this.radioGroup.TabStop = false;
            this.radioGroup.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SelectedIndexChanged);
            // 
            // color_BackColor
            // 
            this.color_BackColor.EditValue = System.Drawing.Color.Empty;
            this.color_BackColor.EnterMoveNextControl = true;
            this.color_BackColor.Location = new System.Drawing.Point(184, 189);
            this.color_BackColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.color_BackColor.Name = "color_BackColor";
            this.color_BackColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.color_BackColor.Properties.Appearance.Options.UseFont = true;
            this.color_BackColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.color_BackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.color_BackColor.Size = new System.Drawing.Size(297, 56);
            this.color_BackColor.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(36, 205);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 34);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Цвет";
            // 
            // numPad1
            // 
            this.numPad1.Dock = System.Windows.Forms.DockStyle.Right;
            this.numPad1.Location = new System.Drawing.Point(500, 0);
            this.numPad1.Margin = new System.Windows.Forms.Padding(0);
            this.numPad1.Name = "numPad1";
            this.numPad1.Size = new System.Drawing.Size(350, 562);
            this.numPad1.TabIndex = 5;
            // 
            // zoom_WidthZoom
            // 
            this.zoom_WidthZoom.EditValue = 1;
            this.zoom_WidthZoom.EnterMoveNextControl = true;
            this.zoom_WidthZoom.Location = new System.Drawing.Point(184, 269);
            this.zoom_WidthZoom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.zoom_WidthZoom.Name = "zoom_WidthZoom";
            this.zoom_WidthZoom.Properties.Maximum = 4;
            this.zoom_WidthZoom.Properties.Minimum = 1;
            this.zoom_WidthZoom.Properties.ShowValueToolTip = true;
            this.zoom_WidthZoom.Size = new System.Drawing.Size(292, 23);
            this.zoom_WidthZoom.TabIndex = 3;
            this.zoom_WidthZoom.Value = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(36, 262);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 34);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Размер";
            // 
            // button_Delete
            // 
            this.button_Delete.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.button_Delete.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.button_Delete.Appearance.Options.UseFont = true;
            this.button_Delete.Appearance.Options.UseForeColor = true;
            this.button_Delete.Location = new System.Drawing.Point(509, 450);
            this.button_Delete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(314, 99);
            this.button_Delete.TabIndex = 10;
            this.button_Delete.Text = "Удалить";
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(36, 336);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(91, 34);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Значок";
            // 
            // picture_Icon
            // 
            this.picture_Icon.Location = new System.Drawing.Point(184, 325);
            this.picture_Icon.MaximumSize = new System.Drawing.Size(73, 73);
            this.picture_Icon.MinimumSize = new System.Drawing.Size(73, 73);
            this.picture_Icon.Name = "picture_Icon";
            this.picture_Icon.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picture_Icon.Size = new System.Drawing.Size(73, 73);
            this.picture_Icon.TabIndex = 12;
            // 
            // ExpressPanelShortcutSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 562);
            this.Controls.Add(this.picture_Icon);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.zoom_WidthZoom);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.color_BackColor);
            this.Controls.Add(this.radioGroup);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.textEditBarcode);
            this.Controls.Add(this.numPad1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpressPanelShortcutSettingsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Поиск товара";
            this.Load += new System.EventHandler(this.ExpressPanelShortcutSettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.color_BackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoom_WidthZoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoom_WidthZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Icon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TelneVik.Report.NumPad numPad1;
        private DevExpress.XtraEditors.TextEdit textEditBarcode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
        private DevExpress.XtraEditors.ColorPickEdit color_BackColor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoom_WidthZoom;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton button_Delete;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit picture_Icon;
    }
}
