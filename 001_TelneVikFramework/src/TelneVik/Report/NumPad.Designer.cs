namespace TelneVik.Report
{
    partial class NumPad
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumPad));
            this.numPad_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_1 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_2 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_3 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_4 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_0 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_9 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_8 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_5 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_6 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_7 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_Dot = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // numPad_Clear
            // 
            this.numPad_Clear.AllowFocus = false;
            this.numPad_Clear.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_Clear.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_Clear.Appearance.Options.UseFont = true;
            this.numPad_Clear.Appearance.Options.UseForeColor = true;
            this.numPad_Clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Clear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("numPad_Clear.ImageOptions.Image")));
            this.numPad_Clear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.numPad_Clear.Location = new System.Drawing.Point(145, 215);
            this.numPad_Clear.Name = "numPad_Clear";
            this.numPad_Clear.Size = new System.Drawing.Size(70, 70);
            this.numPad_Clear.TabIndex = 7;
            this.numPad_Clear.TabStop = false;
            this.numPad_Clear.ToolTip = "Очистить";
            this.numPad_Clear.Click += new System.EventHandler(this.numPad_Clear_Click);
            // 
            // numPad_1
            // 
            this.numPad_1.AllowFocus = false;
            this.numPad_1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_1.Appearance.Options.UseFont = true;
            this.numPad_1.Appearance.Options.UseForeColor = true;
            this.numPad_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_1.Location = new System.Drawing.Point(7, 146);
            this.numPad_1.Name = "numPad_1";
            this.numPad_1.Size = new System.Drawing.Size(70, 70);
            this.numPad_1.TabIndex = 4;
            this.numPad_1.TabStop = false;
            this.numPad_1.Text = "1";
            this.numPad_1.Click += new System.EventHandler(this.numPad_1_Click);
            // 
            // numPad_2
            // 
            this.numPad_2.AllowFocus = false;
            this.numPad_2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_2.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_2.Appearance.Options.UseFont = true;
            this.numPad_2.Appearance.Options.UseForeColor = true;
            this.numPad_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_2.Location = new System.Drawing.Point(76, 146);
            this.numPad_2.Name = "numPad_2";
            this.numPad_2.Size = new System.Drawing.Size(70, 70);
            this.numPad_2.TabIndex = 4;
            this.numPad_2.TabStop = false;
            this.numPad_2.Text = "2";
            this.numPad_2.Click += new System.EventHandler(this.numPad_2_Click);
            // 
            // numPad_3
            // 
            this.numPad_3.AllowFocus = false;
            this.numPad_3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_3.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_3.Appearance.Options.UseFont = true;
            this.numPad_3.Appearance.Options.UseForeColor = true;
            this.numPad_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_3.Location = new System.Drawing.Point(145, 146);
            this.numPad_3.Name = "numPad_3";
            this.numPad_3.Size = new System.Drawing.Size(70, 70);
            this.numPad_3.TabIndex = 4;
            this.numPad_3.TabStop = false;
            this.numPad_3.Text = "3";
            this.numPad_3.Click += new System.EventHandler(this.numPad_3_Click);
            // 
            // numPad_4
            // 
            this.numPad_4.AllowFocus = false;
            this.numPad_4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_4.Appearance.Options.UseFont = true;
            this.numPad_4.Appearance.Options.UseForeColor = true;
            this.numPad_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_4.Location = new System.Drawing.Point(7, 77);
            this.numPad_4.Name = "numPad_4";
            this.numPad_4.Size = new System.Drawing.Size(70, 70);
            this.numPad_4.TabIndex = 4;
            this.numPad_4.TabStop = false;
            this.numPad_4.Text = "4";
            this.numPad_4.Click += new System.EventHandler(this.numPad_4_Click);
            // 
            // numPad_0
            // 
            this.numPad_0.AllowFocus = false;
            this.numPad_0.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_0.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_0.Appearance.Options.UseFont = true;
            this.numPad_0.Appearance.Options.UseForeColor = true;
            this.numPad_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_0.Location = new System.Drawing.Point(76, 215);
            this.numPad_0.Name = "numPad_0";
            this.numPad_0.Size = new System.Drawing.Size(70, 70);
            this.numPad_0.TabIndex = 4;
            this.numPad_0.TabStop = false;
            this.numPad_0.Text = "0";
            this.numPad_0.Click += new System.EventHandler(this.numPad_0_Click);
            // 
            // numPad_9
            // 
            this.numPad_9.AllowFocus = false;
            this.numPad_9.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_9.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_9.Appearance.Options.UseFont = true;
            this.numPad_9.Appearance.Options.UseForeColor = true;
            this.numPad_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_9.Location = new System.Drawing.Point(145, 8);
            this.numPad_9.Name = "numPad_9";
            this.numPad_9.Size = new System.Drawing.Size(70, 70);
            this.numPad_9.TabIndex = 4;
            this.numPad_9.TabStop = false;
            this.numPad_9.Text = "9";
            this.numPad_9.Click += new System.EventHandler(this.numPad_9_Click);
            // 
            // numPad_8
            // 
            this.numPad_8.AllowFocus = false;
            this.numPad_8.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_8.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_8.Appearance.Options.UseFont = true;
            this.numPad_8.Appearance.Options.UseForeColor = true;
            this.numPad_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_8.Location = new System.Drawing.Point(76, 8);
            this.numPad_8.Name = "numPad_8";
            this.numPad_8.Size = new System.Drawing.Size(70, 70);
            this.numPad_8.TabIndex = 4;
            this.numPad_8.TabStop = false;
            this.numPad_8.Text = "8";
            this.numPad_8.Click += new System.EventHandler(this.numPad_8_Click);
            // 
            // numPad_5
            // 
            this.numPad_5.AllowFocus = false;
            this.numPad_5.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_5.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_5.Appearance.Options.UseFont = true;
            this.numPad_5.Appearance.Options.UseForeColor = true;
            this.numPad_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_5.Location = new System.Drawing.Point(76, 77);
            this.numPad_5.Name = "numPad_5";
            this.numPad_5.Size = new System.Drawing.Size(70, 70);
            this.numPad_5.TabIndex = 4;
            this.numPad_5.TabStop = false;
            this.numPad_5.Text = "5";
            this.numPad_5.Click += new System.EventHandler(this.numPad_5_Click);
            // 
            // numPad_6
            // 
            this.numPad_6.AllowFocus = false;
            this.numPad_6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_6.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_6.Appearance.Options.UseFont = true;
            this.numPad_6.Appearance.Options.UseForeColor = true;
            this.numPad_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_6.Location = new System.Drawing.Point(145, 77);
            this.numPad_6.Name = "numPad_6";
            this.numPad_6.Size = new System.Drawing.Size(70, 70);
            this.numPad_6.TabIndex = 4;
            this.numPad_6.TabStop = false;
            this.numPad_6.Text = "6";
            this.numPad_6.Click += new System.EventHandler(this.numPad_6_Click);
            // 
            // numPad_7
            // 
            this.numPad_7.AllowFocus = false;
            this.numPad_7.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_7.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_7.Appearance.Options.UseFont = true;
            this.numPad_7.Appearance.Options.UseForeColor = true;
            this.numPad_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_7.Location = new System.Drawing.Point(7, 8);
            this.numPad_7.Name = "numPad_7";
            this.numPad_7.Size = new System.Drawing.Size(70, 70);
            this.numPad_7.TabIndex = 4;
            this.numPad_7.TabStop = false;
            this.numPad_7.Text = "7";
            this.numPad_7.Click += new System.EventHandler(this.numPad_7_Click);
            // 
            // numPad_Dot
            // 
            this.numPad_Dot.AllowFocus = false;
            this.numPad_Dot.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_Dot.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_Dot.Appearance.Options.UseFont = true;
            this.numPad_Dot.Appearance.Options.UseForeColor = true;
            this.numPad_Dot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Dot.Location = new System.Drawing.Point(7, 215);
            this.numPad_Dot.Name = "numPad_Dot";
            this.numPad_Dot.Size = new System.Drawing.Size(70, 70);
            this.numPad_Dot.TabIndex = 8;
            this.numPad_Dot.TabStop = false;
            this.numPad_Dot.Text = ".";
            this.numPad_Dot.Click += new System.EventHandler(this.numPad_Dot_Click);
            // 
            // NumPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numPad_Dot);
            this.Controls.Add(this.numPad_Clear);
            this.Controls.Add(this.numPad_7);
            this.Controls.Add(this.numPad_6);
            this.Controls.Add(this.numPad_1);
            this.Controls.Add(this.numPad_5);
            this.Controls.Add(this.numPad_2);
            this.Controls.Add(this.numPad_8);
            this.Controls.Add(this.numPad_3);
            this.Controls.Add(this.numPad_9);
            this.Controls.Add(this.numPad_4);
            this.Controls.Add(this.numPad_0);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NumPad";
            this.Size = new System.Drawing.Size(223, 292);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton numPad_Clear;
        private DevExpress.XtraEditors.SimpleButton numPad_1;
        private DevExpress.XtraEditors.SimpleButton numPad_2;
        private DevExpress.XtraEditors.SimpleButton numPad_3;
        private DevExpress.XtraEditors.SimpleButton numPad_4;
        private DevExpress.XtraEditors.SimpleButton numPad_0;
        private DevExpress.XtraEditors.SimpleButton numPad_9;
        private DevExpress.XtraEditors.SimpleButton numPad_8;
        private DevExpress.XtraEditors.SimpleButton numPad_5;
        private DevExpress.XtraEditors.SimpleButton numPad_6;
        private DevExpress.XtraEditors.SimpleButton numPad_7;
        private DevExpress.XtraEditors.SimpleButton numPad_Dot;
    }
}
