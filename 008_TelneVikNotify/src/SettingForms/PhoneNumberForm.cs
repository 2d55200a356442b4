/*
 * Dialog that collects a phone number. PhoneNumber returns only the typed digits, because the mask
 * format excludes prompts and literals.
 */
using System;
using System.Windows.Forms;

namespace TelneVik.Notify.SettingForms
{
    public partial class PhoneNumberForm : Form
    {
        public string PhoneNumber 
        { 
            get 
            { 
                return maskedText_PhoneNumber.Text; 
            } 
        }
        public PhoneNumberForm()
        {
            this.InitializeComponent();
            this.maskedText_PhoneNumber.Focus();
        }

        private void button_SendTest_Click(object sender, EventArgs e)
        {
            string phonenumber = this.maskedText_PhoneNumber.Text;
            // The mask holds 12 digits, so a length of 12 means it is fully filled. Otherwise the
            // click does nothing and the dialog stays open.
            if (string.IsNullOrWhiteSpace(phonenumber) || phonenumber.Length != 12)
                return;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
