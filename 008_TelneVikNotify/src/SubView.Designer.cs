namespace TelneVik.Notify
{
    partial class SubView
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
            this.button_Check = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // button_Check
            // 
            this.button_Check.Location = new System.Drawing.Point(254, 45);
            this.button_Check.MaximumSize = new System.Drawing.Size(150, 40);
            this.button_Check.MinimumSize = new System.Drawing.Size(150, 40);
            this.button_Check.Name = "button_Check";
            this.button_Check.Size = new System.Drawing.Size(150, 40);
            this.button_Check.TabIndex = 0;
            this.button_Check.Text = "Проверить";
            this.button_Check.Click += new System.EventHandler(this.button_Check_Click);
            // 
            // SubView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.button_Check);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubView";
            this.ShowIcon = false;
            this.Text = "JetNotify";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton button_Check;
    }
}
