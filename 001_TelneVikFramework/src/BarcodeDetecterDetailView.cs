/*
 * Lets the user pick and test the input device that acts as the barcode scanner. Two listeners
 * share the form. RawInput stores the device name of each raw key press in deviceName, and
 * BarcodeReader collects fast keystrokes that end with Enter. When a code is complete, the handler
 * shows it in the test field and copies the last stored device name into the device field. Save
 * writes that field back to the settings file.
 */
using DevExpress.XtraEditors;
using RawInput_dll;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TelneVik.Framework
{
    /// <summary>
    /// The barcode scanner settings: the name of the scanner's input device, kept in Scaner.txt
    /// where the cashier reads it, and a field to try the scanner in; a code scanned here fills in
    /// the device that sent it.
    /// </summary>
    public class BarcodeDetecterDetailView : XtraForm
    {
        /// <summary>
        /// The name is a relative path, so File.Exists, ReadAllText and WriteAllText resolve it
        /// against the process's current directory.
        /// </summary>
        private const string barcodeSettings = "Scaner.txt";

        private BarcodeReader barcodeReader;
        private RawInput _rawinput;
        /// <summary>
        /// Stays empty until the first raw key press arrives. While it is empty, a scanned code
        /// leaves the device field as loaded from the file.
        /// </summary>
        private string deviceName = "";
        private LabelControl labelDevice;
        private TextEdit txtDevice;
        private LabelControl labelTest;
        private TextEdit txtBarcode;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public BarcodeDetecterDetailView()
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
            if (File.Exists(barcodeSettings))
                txtDevice.Text = File.ReadAllText(barcodeSettings).Trim();
            // A code typed by the scanner is shown in the test field, which has the focus first so
            // that a scan changes nothing else.
            barcodeReader = new BarcodeReader(this);
            barcodeReader.BarcodeHandler = barcode =>
            {
                txtBarcode.Text = barcode;
                if (!string.IsNullOrWhiteSpace(deviceName))
                    txtDevice.Text = deviceName;
            };
            _rawinput = new RawInput(this.Handle, false);
            _rawinput.KeyPressed += _rawinput_KeyPressed;
            // Unsubscribing on close stops the RawInput object from calling into this form once
            // the form is gone.
            FormClosed += (s, e) => _rawinput.KeyPressed -= _rawinput_KeyPressed;
        }

        private void _rawinput_KeyPressed(object sender, RawInputEventArg e)
        {
            deviceName = e.KeyPressEvent.DeviceName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                File.WriteAllText(barcodeSettings, txtDevice.Text.Trim());
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult stays unset on failure, so the dialog remains open and the user can
                // retry or cancel.
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.labelDevice = new LabelControl();
            this.txtDevice = new TextEdit();
            this.labelTest = new LabelControl();
            this.txtBarcode = new TextEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelDevice
            // 
            this.labelDevice.Location = new Point(12, 15);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Text = "Устройство сканера";
            // 
            // txtDevice
            // 
            this.txtDevice.Location = new Point(170, 12);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Size = new Size(242, 20);
            this.txtDevice.TabIndex = 1;
            // 
            // labelTest
            // 
            this.labelTest.Location = new Point(12, 45);
            this.labelTest.Name = "labelTest";
            this.labelTest.Text = "Отсканируйте штрих-код";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new Point(170, 42);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.ReadOnly = true;
            this.txtBarcode.Size = new Size(242, 20);
            this.txtBarcode.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(206, 78);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 27);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Сохранить";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(312, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            // 
            // BarcodeDetecterDetailView
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(424, 117);
            this.Controls.Add(this.labelDevice);
            this.Controls.Add(this.txtDevice);
            this.Controls.Add(this.labelTest);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarcodeDetecterDetailView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Штрих-код сканер";
            this.ResumeLayout(false);
        }
    }
}
