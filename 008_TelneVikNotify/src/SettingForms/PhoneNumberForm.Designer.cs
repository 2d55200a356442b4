namespace TelneVik.Notify.SettingForms
{
    partial class PhoneNumberForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button_SendTest;
        private System.Windows.Forms.MaskedTextBox maskedText_PhoneNumber;
        private System.Windows.Forms.Label label1;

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
            this.button_SendTest = new System.Windows.Forms.Button();
            this.maskedText_PhoneNumber = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_SendTest
            // 
            this.button_SendTest.Location = new System.Drawing.Point(24, 85);
            this.button_SendTest.Name = "button_SendTest";
            this.button_SendTest.Size = new System.Drawing.Size(156, 34);
            this.button_SendTest.TabIndex = 7;
            this.button_SendTest.Text = "Отправить тестовой СМС";
            this.button_SendTest.UseVisualStyleBackColor = true;
            this.button_SendTest.Click += new System.EventHandler(this.button_SendTest_Click);
            // 
            // maskedText_PhoneNumber
            // 
            this.maskedText_PhoneNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedText_PhoneNumber.Location = new System.Drawing.Point(24, 49);
            this.maskedText_PhoneNumber.Mask = "000 00 000 0000";
            this.maskedText_PhoneNumber.Name = "maskedText_PhoneNumber";
            this.maskedText_PhoneNumber.Size = new System.Drawing.Size(156, 26);
            this.maskedText_PhoneNumber.SkipLiterals = false;
            this.maskedText_PhoneNumber.TabIndex = 8;
            this.maskedText_PhoneNumber.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Номер мобильного телефона";
            // 
            // PhoneNumberForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(202, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.maskedText_PhoneNumber);
            this.Controls.Add(this.button_SendTest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PhoneNumberForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Номер мобильного телефона";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
