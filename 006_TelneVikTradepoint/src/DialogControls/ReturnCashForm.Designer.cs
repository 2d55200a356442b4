namespace TelneVik.Tradepoint.DialogControls
{
    partial class ReturnCashForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl label_Cash;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton button_PayDebt;
        private DevExpress.XtraEditors.SimpleButton button_Close;
        private DevExpress.XtraEditors.LabelControl label_CustomerDebt;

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
            this.label_Cash = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.button_PayDebt = new DevExpress.XtraEditors.SimpleButton();
            this.button_Close = new DevExpress.XtraEditors.SimpleButton();
            this.label_CustomerDebt = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // label_Cash
            // 
            this.label_Cash.Appearance.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            this.label_Cash.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.label_Cash.Appearance.Options.UseFont = true;
            this.label_Cash.Appearance.Options.UseForeColor = true;
            this.label_Cash.Appearance.Options.UseTextOptions = true;
            this.label_Cash.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Cash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Cash.Location = new System.Drawing.Point(1, 62);
            this.label_Cash.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_Cash.Name = "label_Cash";
            this.label_Cash.Size = new System.Drawing.Size(516, 59);
            this.label_Cash.TabIndex = 4;
            this.label_Cash.Text = "25 000 so'm";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(1, -1);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(516, 60);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Мы должны клиенту";
            // 
            // button_PayDebt
            // 
            this.button_PayDebt.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_PayDebt.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.button_PayDebt.Appearance.Options.UseFont = true;
            this.button_PayDebt.Appearance.Options.UseForeColor = true;
            this.button_PayDebt.Location = new System.Drawing.Point(9, 294);
            this.button_PayDebt.Name = "button_PayDebt";
            this.button_PayDebt.Size = new System.Drawing.Size(247, 70);
            this.button_PayDebt.TabIndex = 11;
            this.button_PayDebt.Text = "Погасить долг";
            this.button_PayDebt.Click += new System.EventHandler(this.button_PayDebt_Click);
            // 
            // button_Close
            // 
            this.button_Close.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Close.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.button_Close.Appearance.Options.UseFont = true;
            this.button_Close.Appearance.Options.UseForeColor = true;
            this.button_Close.Location = new System.Drawing.Point(263, 294);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(247, 70);
            this.button_Close.TabIndex = 12;
            this.button_Close.Text = "Возврат";
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label_CustomerDebt
            // 
            this.label_CustomerDebt.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.label_CustomerDebt.Appearance.Options.UseFont = true;
            this.label_CustomerDebt.Appearance.Options.UseTextOptions = true;
            this.label_CustomerDebt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_CustomerDebt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_CustomerDebt.Location = new System.Drawing.Point(1, 137);
            this.label_CustomerDebt.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_CustomerDebt.Name = "label_CustomerDebt";
            this.label_CustomerDebt.Size = new System.Drawing.Size(516, 152);
            this.label_CustomerDebt.TabIndex = 13;
            this.label_CustomerDebt.Text = "У клиента \r\n{0} \r\nиметься долг в размере \r\n{1}";
            // 
            // ReturnCashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 372);
            this.Controls.Add(this.label_CustomerDebt);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_PayDebt);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label_Cash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnCashForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Возврат наличную";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReturnCashForm_FormClosing);
            this.Load += new System.EventHandler(this.ReturnCashForm_Load);
            this.ResumeLayout(false);
        }
    }
}
