using System;
using System.Text;
using System.Windows.Forms;

namespace TelneVik.Framework
{
    /// <summary>
    /// Reads a keyboard-wedge scanner on a form: a scanner types the code much faster than a person
    /// and ends it with Enter. Such a code goes to BarcodeHandler; keys typed by hand are left
    /// alone.
    /// </summary>
    public class BarcodeReader
    {
        /// <summary>
        /// Keys that follow each other within this many milliseconds come from the scanner.
        /// </summary>
        private const int MaxKeyInterval = 50;
        private const int MinLength = 3;

        private readonly StringBuilder barcode = new StringBuilder();
        private DateTime lastKeyTime = DateTime.MinValue;

        public Action<string> BarcodeHandler { get; set; }

        public BarcodeReader(Form form)
        {
            form.KeyPreview = true;
            form.KeyPress += Form_KeyPress;
        }

        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            DateTime now = DateTime.Now;
            // A pause starts a new code, so what a person typed before is dropped.
            if ((now - lastKeyTime).TotalMilliseconds > MaxKeyInterval)
                barcode.Clear();
            lastKeyTime = now;

            if (e.KeyChar == '\r')
            {
                if (barcode.Length >= MinLength && BarcodeHandler != null)
                {
                    e.Handled = true;
                    BarcodeHandler(barcode.ToString());
                }
                barcode.Clear();
            }
            else if (!char.IsControl(e.KeyChar))
            {
                barcode.Append(e.KeyChar);
            }
        }
    }
}
