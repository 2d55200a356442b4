/*
 * Dialog that takes one search value from a text box, which the on-screen number pad also fills,
 * and returns it as a barcode, a product code or a price, depending on the selected radio option.
 * On OK all three results are reset, only the one for the selected option is filled, and the
 * dialog closes with OK. Callers can preselect the product or price option before showing it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;

namespace TelneVik.Tradepoint
{
    public partial class BarcodeForm : XtraForm
    {
        public string Barcode { get; private set; }

        public int ProductId { get; private set; }

        public decimal Price { get; private set; }

        public BarcodeForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;

            numPad1.AddEditor(this.textEditBarcode);

            this.textEditBarcode.Select();
        }

        // Событие кнопки "Ок".
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Resetting first keeps values from an earlier OK press from surviving; text that does
            // not parse leaves the result at 0, e.g. "12a" in product mode gives ProductId 0.
            Barcode = string.Empty;
            ProductId = 0;
            Price = 0;

            // Indexes follow the radio item order: 0 barcode, 1 product code, 2 price.
            switch (radioGroup.SelectedIndex)
            {
                case 0:
                    Barcode = this.textEditBarcode.Text.Trim();
                    break;
                case 1:
                    if (Int32.TryParse(this.textEditBarcode.Text.Trim(), out var pId))
                    {
                        ProductId = pId;
                    }
                    else
                    {
                        ProductId = 0;
                    }
                    break;
                case 2:
                    if (decimal.TryParse(this.textEditBarcode.Text.Trim(), out var price))
                    {
                        Price = price;
                    }
                    else
                    {
                        Price = 0;
                    }
                    break;
            }

            this.DialogResult = DialogResult.OK;
        }

        public void SelectProductRadio()
        {
            radioGroup.SelectedIndex = 1;
        }

        public void SelectPriceRadio()
        {
            radioGroup.SelectedIndex = 2;
        }
    }
}
