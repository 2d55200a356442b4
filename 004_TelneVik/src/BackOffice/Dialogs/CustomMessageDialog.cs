/*
 * Collects a message of up to 1000 characters, limited by the memo's MaxLength. The dialog closes
 * with OK only when the text is non-blank, and Message then returns that text.
 */
namespace TelneVik.BackOffice.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    public class CustomMessageDialog : XtraForm
    {
        private IContainer components;
        private MemoEdit memo_Message;
        private SimpleButton button_Send;
        private SimpleButton button_Cancel;
        private LabelControl labelControl1;

        public string Message => this.memo_Message.Text;

        public CustomMessageDialog()
        {
            this.InitializeComponent();
        }

        private void button_Send_Click(object sender, EventArgs e)
        {
            // Whitespace-only text leaves DialogResult unset, so the dialog stays open.
            if (string.IsNullOrWhiteSpace(this.memo_Message.Text))
                return;
            // Setting DialogResult closes a form shown through ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.memo_Message = new MemoEdit();
            this.button_Send = new SimpleButton();
            this.button_Cancel = new SimpleButton();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)this.memo_Message.Properties).BeginInit();
            this.SuspendLayout();
            this.memo_Message.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memo_Message.Location = new System.Drawing.Point(8, 32);
            this.memo_Message.Margin = new Padding(2);
            this.memo_Message.Name = "memo_Message";
            this.memo_Message.Properties.MaxLength = 1000;
            this.memo_Message.Size = new System.Drawing.Size(429, 272);
            this.memo_Message.TabIndex = 0;
            this.button_Send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Send.Location = new System.Drawing.Point(133, 315);
            this.button_Send.Margin = new Padding(2);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(150, 31);
            this.button_Send.TabIndex = 1;
            this.button_Send.Text = "Отправлять";
            this.button_Send.Click += new EventHandler(this.button_Send_Click);
            this.button_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(287, 315);
            this.button_Cancel.Margin = new Padding(2);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(150, 31);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Отмена";
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.labelControl1.Location = new System.Drawing.Point(9, 9);
            this.labelControl1.Margin = new Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(173, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Сообщение (макс. 1000 символов)";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(445, 354);
            this.Controls.Add(labelControl1);
            this.Controls.Add(button_Cancel);
            this.Controls.Add(button_Send);
            this.Controls.Add(memo_Message);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new Padding(2);
            this.Name = "CustomMessageDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Рассылка сообщение";
            ((ISupportInitialize)this.memo_Message.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
