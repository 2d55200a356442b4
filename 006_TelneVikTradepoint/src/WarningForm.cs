/*
 * Shows a modal warning with a caption, centred on its parent and kept on top, and returns the
 * dialog result once it closes. The static Show overloads create the form, run it and dispose it,
 * so callers never keep an instance; the one-argument overload uses the caption "Внимание".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// A warning in large red letters that the cashier sees over the cheque; Enter or Esc closes
    /// it, so the next scan can follow.
    /// </summary>
    public class WarningForm : XtraForm
    {
        private IContainer components;
        private LabelControl label_Message;
        private SimpleButton btnOk;

        public WarningForm(string message, string caption)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            Text = caption;
            label_Message.Text = message;
        }

        public static DialogResult Show(string message)
        {
            return Show(message, "Внимание");
        }

        public static DialogResult Show(string message, string caption)
        {
            // The using block disposes the form after ShowDialog returns. OK is both the accept
            // and the cancel button, so Enter and Esc both give DialogResult.OK.
            using (var form = new WarningForm(message, caption))
                return form.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.label_Message = new LabelControl();
            this.btnOk = new SimpleButton();
            this.SuspendLayout();
            // 
            // label_Message
            // 
            this.label_Message.Appearance.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label_Message.Appearance.ForeColor = Color.Red;
            this.label_Message.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label_Message.AutoSizeMode = LabelAutoSizeMode.None;
            this.label_Message.Location = new Point(12, 12);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new Size(520, 110);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(197, 134);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(150, 40);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // WarningForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(544, 186);
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarningForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
