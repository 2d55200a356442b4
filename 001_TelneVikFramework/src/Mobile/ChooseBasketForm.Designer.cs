namespace TelneVik.Framework.Mobile
{
    partial class ChooseBasketForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseBasketForm));
            this.button_Send = new DevExpress.XtraEditors.SimpleButton();
            this.combo_Baskets = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Baskets.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Send
            // 
            this.button_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Send.Location = new System.Drawing.Point(124, 143);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(200, 40);
            this.button_Send.TabIndex = 1;
            this.button_Send.Text = "Отправить";
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // combo_Baskets
            // 
            this.combo_Baskets.Location = new System.Drawing.Point(35, 82);
            this.combo_Baskets.Name = "combo_Baskets";
            this.combo_Baskets.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.combo_Baskets.Properties.Appearance.Options.UseFont = true;
            this.combo_Baskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_Baskets.Size = new System.Drawing.Size(289, 26);
            this.combo_Baskets.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(173, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Напишите или выберите корзину:";
            // 
            // ChooseBasketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 195);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.combo_Baskets);
            this.Controls.Add(this.button_Send);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseBasketForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Корзина";
            this.Load += new System.EventHandler(this.ChooseBasketForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.combo_Baskets.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton button_Send;
        private DevExpress.XtraEditors.ComboBoxEdit combo_Baskets;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
