/*
 * Yes builds, shows and disposes the form in one call. The caption becomes the window title, and
 * the question goes into a wrapped, centred label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;

namespace TelneVik.Tradepoint.Helpers
{
    /// <summary>
    /// A question to the cashier with large "Да" and "Нет" buttons for the touch screen.
    /// </summary>
    public class MessageQueryForm : XtraForm
    {
        private IContainer components;
        private LabelControl label_Question;
        private SimpleButton button_Yes;
        private SimpleButton button_No;

        public MessageQueryForm(string caption, string question)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            Text = caption;
            // The label does not grow, so a long question wraps within its 460 by 90 area.
            label_Question.Text = question;
        }

        /// <summary>
        /// True only when the cashier answers "Да"; "Нет", Esc and closing the window answer no.
        /// </summary>
        public static bool Yes(string caption, string question)
        {
            // Enter answers Да because button_Yes is the accept button; the using block disposes
            // the form once the answer is read.
            using (var form = new MessageQueryForm(caption, question))
                return form.ShowDialog() == DialogResult.Yes;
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
            this.label_Question = new LabelControl();
            this.button_Yes = new SimpleButton();
            this.button_No = new SimpleButton();
            this.SuspendLayout();
            // 
            // label_Question
            // 
            this.label_Question.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.label_Question.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Question.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label_Question.AutoSizeMode = LabelAutoSizeMode.None;
            this.label_Question.Location = new Point(12, 12);
            this.label_Question.Name = "label_Question";
            this.label_Question.Size = new Size(460, 90);
            // 
            // button_Yes
            // 
            this.button_Yes.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.button_Yes.DialogResult = DialogResult.Yes;
            this.button_Yes.Location = new Point(40, 114);
            this.button_Yes.Name = "button_Yes";
            this.button_Yes.Size = new Size(180, 60);
            this.button_Yes.TabIndex = 0;
            this.button_Yes.Text = "Да";
            // 
            // button_No
            // 
            this.button_No.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.button_No.DialogResult = DialogResult.No;
            this.button_No.Location = new Point(264, 114);
            this.button_No.Name = "button_No";
            this.button_No.Size = new Size(180, 60);
            this.button_No.TabIndex = 1;
            this.button_No.Text = "Нет";
            // 
            // MessageQueryForm
            // 
            this.AcceptButton = this.button_Yes;
            this.CancelButton = this.button_No;
            this.ClientSize = new Size(484, 186);
            this.Controls.Add(this.label_Question);
            this.Controls.Add(this.button_Yes);
            this.Controls.Add(this.button_No);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageQueryForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
