/*
 * Asks the cashier for a card type and an optional transaction number, and exposes them through
 * CardType and Pptid after OK. The radio group starts on the personal card (2), so pressing OK
 * without a choice yields 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelneVik.E_POS.Views
{
    /// <summary>
    /// The card a sale is paid with, as the fiscal receipt records it: corporate (1) or personal
    /// (2), and the payment system's transaction number (PPTID). Closing without a choice leaves
    /// CardType null.
    /// </summary>
    public class CardTypeForm : XtraForm
    {
        private IContainer components;
        private RadioGroup radio_CardType;
        private LabelControl label_Pptid;
        private TextEdit text_Pptid;
        private SimpleButton btnOk;

        public CardTypeForm()
        {
            InitializeComponent();
        }

        public int? CardType { get; private set; }

        public string Pptid { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The unboxing cast relies on EditValue holding an int. The initial value and both
            // item values are int literals.
            CardType = (int)radio_CardType.EditValue;
            // Blank or whitespace input becomes null rather than an empty string. Other text is
            // trimmed, so " 123 " gives "123".
            Pptid = string.IsNullOrWhiteSpace(text_Pptid.Text) ? null : text_Pptid.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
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
            this.radio_CardType = new RadioGroup();
            this.label_Pptid = new LabelControl();
            this.text_Pptid = new TextEdit();
            this.btnOk = new SimpleButton();
            ((ISupportInitialize)(this.radio_CardType.Properties)).BeginInit();
            ((ISupportInitialize)(this.text_Pptid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radio_CardType
            // 
            this.radio_CardType.EditValue = 2;
            this.radio_CardType.Location = new Point(12, 12);
            this.radio_CardType.Name = "radio_CardType";
            this.radio_CardType.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.radio_CardType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Личная карта"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Корпоративная карта")});
            this.radio_CardType.Size = new Size(360, 70);
            this.radio_CardType.TabIndex = 0;
            // 
            // label_Pptid
            // 
            this.label_Pptid.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Pptid.Location = new Point(12, 97);
            this.label_Pptid.Name = "label_Pptid";
            this.label_Pptid.Text = "Номер транзакции:";
            // 
            // text_Pptid
            // 
            this.text_Pptid.Location = new Point(160, 94);
            this.text_Pptid.Name = "text_Pptid";
            this.text_Pptid.Size = new Size(212, 24);
            this.text_Pptid.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(263, 132);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 29);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // CardTypeForm
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(384, 173);
            this.Controls.Add(this.radio_CardType);
            this.Controls.Add(this.label_Pptid);
            this.Controls.Add(this.text_Pptid);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardTypeForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Тип карты";
            ((ISupportInitialize)(this.radio_CardType.Properties)).EndInit();
            ((ISupportInitialize)(this.text_Pptid.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
