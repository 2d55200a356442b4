/*
 * A fixed-size dialog with a bold short message above a read-only memo. The exception constructor
 * passes Message as the short text and ToString as the details, which include the type, message
 * and stack trace.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelneVik.Framework
{
    /// <summary>
    /// Shows a message with its details below it, e.g. an exception's message and its stack.
    /// </summary>
    public class LoggerMessageBox : XtraForm
    {
        private LabelControl labelMessage;
        private MemoEdit memoDetails;
        private SimpleButton btnOk;

        public LoggerMessageBox(string shortMessage, string longMessage)
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
            labelMessage.Text = shortMessage;
            memoDetails.Text = longMessage;
        }

        public LoggerMessageBox(Exception e) : this(e.Message, e.ToString())
        {
        }

        private void InitializeComponent()
        {
            this.labelMessage = new LabelControl();
            this.memoDetails = new MemoEdit();
            this.btnOk = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.labelMessage.Appearance.Options.UseFont = true;
            this.labelMessage.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(460, 32);
            // 
            // memoDetails
            // 
            this.memoDetails.Location = new Point(12, 52);
            this.memoDetails.Name = "memoDetails";
            this.memoDetails.Properties.ReadOnly = true;
            this.memoDetails.Size = new Size(460, 150);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(372, 212);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 27);
            this.btnOk.Text = "OK";
            // 
            // LoggerMessageBox
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(484, 251);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.memoDetails);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoggerMessageBox";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Сообщение";
            this.ResumeLayout(false);
        }
    }
}
