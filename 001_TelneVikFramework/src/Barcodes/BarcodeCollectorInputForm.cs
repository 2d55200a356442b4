/*
 * Turns barcode and quantity pairs typed or pasted into a memo, one pair per line, into
 * BarcodeItems and closes the dialog with OK. The delimiter combo picks the character each line is
 * split on. Memo edits refresh a count of non-blank lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace TelneVik.Framework.Barcodes
{
    public partial class BarcodeCollectorInputForm : XtraForm
    {
        public List<BarcodeItem> BarcodeItems { get; set; }

        public char Delimiter { get; set; } = ',';

        public BarcodeCollectorInputForm()
        {
            InitializeComponent();

            this.Icon = Session.GetAppIcon;

            BarcodeItems = new List<BarcodeItem>();
        }

        private void BarcodeCollectorInputForm_Load(object sender, EventArgs e)
        {
            this.memo_Items.Focus();
        }

        private void button_Accept_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string[] lines = memo_Items.Lines;
            // Clearing first means pressing Accept again yields only the current text, not
            // duplicates.
            BarcodeItems.Clear();

            foreach (string line in lines)
            {
                string[] mrows = line.Split(Delimiter);
                // Lines with fewer than two fields, blank ones included, are skipped, and fields
                // after the second are ignored.
                if (mrows.Length > 1)
                {
                    string barcode = mrows[0];
                    decimal quantity;
                    // Both '.' and ',' become the current culture's decimal separator, so with
                    // delimiter ';' the line "123;2.5" gives quantity 2.5 whether the culture
                    // writes 2.5 or 2,5.
                    string quantityVal = mrows[1].Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator).Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    // Lines whose quantity does not parse are dropped without notice.
                    if (decimal.TryParse(quantityVal, out quantity))
                    {
                        BarcodeItems.Add(new BarcodeItem { Barcode = barcode, Quantity = quantity });
                    }
                }
            }
            // Setting DialogResult closes a form shown with ShowDialog, after which callers read
            // BarcodeItems.
            this.DialogResult = DialogResult.OK;
        }

        private void button_Clear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            memo_Items.Text = "";
            BarcodeItems.Clear();
        }

        private void memo_Items_EditValueChanged(object sender, EventArgs e)
        {
            // Counts non-blank lines, which can exceed the number of items Accept keeps.
            int cnt = 0;
            foreach (string line in memo_Items.Lines)
            {
                if (!string.IsNullOrWhiteSpace(line))
                {
                    cnt++;
                }
            }
            label_LineCount.Caption = cnt.ToString();
        }

        private void combo_Delimiter_EditValueChanged(object sender, EventArgs e)
        {
            // Only the first character of the chosen text is used, and a null or empty value keeps
            // the previous delimiter.
            if (combo_Delimiter.EditValue != null && combo_Delimiter.EditValue.ToString().Length > 0)
            {
                Delimiter = combo_Delimiter.EditValue.ToString()[0];
            }
        }
    }

    public class BarcodeItem
    {
        public string Barcode { get; set; }
        public decimal Quantity { get; set; }
    }
}
