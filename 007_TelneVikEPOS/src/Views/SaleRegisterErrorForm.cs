/*
 * Shows the fiscal module's error text in a read-only memo under a fixed red caption. OK, Enter
 * and Esc all close it with DialogResult.OK, because the one button is both the accept and the
 * cancel button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelneVik.E_POS.Views
{
    /// <summary>
    /// Tells the cashier that the fiscal module did not register the sale, with its answer; the
    /// cheque itself stays paid.
    /// </summary>
    public class SaleRegisterErrorForm : XtraForm
    {
        private IContainer components;
        private LabelControl label_Caption;
        private MemoEdit memo_Message;
        private SimpleButton btnOk;

        public SaleRegisterErrorForm(string message)
        {
            InitializeComponent();
            memo_Message.Text = message;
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
            this.label_Caption = new LabelControl();
            this.memo_Message = new MemoEdit();
            this.btnOk = new SimpleButton();
            ((ISupportInitialize)(this.memo_Message.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Caption
            // 
            this.label_Caption.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label_Caption.Appearance.ForeColor = Color.Red;
            this.label_Caption.Location = new Point(12, 12);
            this.label_Caption.Name = "label_Caption";
            this.label_Caption.Text = "Чек не зарегистрирован в фискальном модуле";
            // 
            // memo_Message
            // 
            this.memo_Message.Location = new Point(12, 42);
            this.memo_Message.Name = "memo_Message";
            this.memo_Message.Properties.ReadOnly = true;
            this.memo_Message.Size = new Size(460, 120);
            this.memo_Message.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(363, 174);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 29);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // SaleRegisterErrorForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(484, 215);
            this.Controls.Add(this.label_Caption);
            this.Controls.Add(this.memo_Message);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaleRegisterErrorForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-POS";
            ((ISupportInitialize)(this.memo_Message.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
