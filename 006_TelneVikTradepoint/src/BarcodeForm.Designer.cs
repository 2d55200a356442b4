namespace TelneVik.Tradepoint
{
    partial class BarcodeForm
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
            this.numPad1 = new TelneVik.Report.NumPad();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditBarcode
            // 
            this.textEditBarcode.EnterMoveNextControl = true;
            this.textEditBarcode.Location = new System.Drawing.Point(48, 279);
            this.textEditBarcode.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.textEditBarcode.Name = "textEditBarcode";
            this.textEditBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.textEditBarcode.Properties.Appearance.Options.UseFont = true;
            this.textEditBarcode.Size = new System.Drawing.Size(594, 78);
            this.textEditBarcode.TabIndex = 0;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.simpleButtonOK.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.Appearance.Options.UseForeColor = true;
            this.simpleButtonOK.Location = new System.Drawing.Point(48, 406);
            this.simpleButtonOK.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(594, 131);
            this.simpleButtonOK.TabIndex = 1;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // radioGroup
            // 
            this.radioGroup.EditValue = ((byte)(0));
            this.radioGroup.Location = new System.Drawing.Point(48, 0);
            this.radioGroup.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.radioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup.Properties.Appearance.Options.UseFont = true;
            this.radioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Штрих код"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Код товара"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "Цена")});
            this.radioGroup.Size = new System.Drawing.Size(588, 267);
            this.radioGroup.TabIndex = 5;
            // 
            // numPad1
            // 
            this.numPad1.Dock = System.Windows.Forms.DockStyle.Right;
            this.numPad1.Location = new System.Drawing.Point(668, 0);
            this.numPad1.Margin = new System.Windows.Forms.Padding(0);
            this.numPad1.Name = "numPad1";
            this.numPad1.Size = new System.Drawing.Size(466, 560);
            this.numPad1.TabIndex = 2;
            // 
            // BarcodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 560);
            this.Controls.Add(this.radioGroup);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.textEditBarcode);
            this.Controls.Add(this.numPad1);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarcodeForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Поиск товара";
            ((System.ComponentModel.ISupportInitialize)(this.textEditBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TelneVik.Report.NumPad numPad1;
        private DevExpress.XtraEditors.TextEdit textEditBarcode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
    }
}
