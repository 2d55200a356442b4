/*
 * Fills the choice lists from the serial ports, a fixed baud table, the Parity values, three
 * StopBits values and the connected screens. It then loads the line display settings from
 * CustDisplaySettingsManager and the second monitor name and pictures folder from SettingManager.
 * On save a fresh settings object is read, overwritten from the controls and saved through the
 * manager before the system settings are saved. Any exception shows a warning and keeps the form
 * open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Tradepoint;

namespace TelneVik.CustomerDisplayControl
{
    /// <summary>
    /// The customer display settings: the serial line display (kept by CustDisplaySettingsManager
    /// in the file CustLineDisplay) and the second monitor with its pictures folder (system
    /// settings). Saving closes the form with OK, so the cashier opens the displays again.
    /// </summary>
    public class CustomerDisplaySettings : XtraForm
    {
        /// <summary>
        /// The rates are boxed ints, so a stored integer rate matches its item. The combo's text
        /// editor is disabled, so only these values can be picked.
        /// </summary>
        private static readonly object[] baudRates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        private IContainer components;
        private GroupControl group_LineDisplay;
        private CheckEdit check_DisplayEnabled;
        private LabelControl label_PortName;
        private ComboBoxEdit combo_PortName;
        private LabelControl label_BaudRate;
        private ComboBoxEdit combo_BaudRate;
        private LabelControl label_Parity;
        private ComboBoxEdit combo_Parity;
        private LabelControl label_DataBits;
        private SpinEdit spin_DataBits;
        private LabelControl label_StopBits;
        private ComboBoxEdit combo_StopBits;
        private LabelControl label_Clear;
        private TextEdit text_Clear;
        private LabelControl label_StartBytes;
        private TextEdit text_StartBytes;
        private LabelControl label_EndBytes;
        private TextEdit text_EndBytes;
        private LabelControl label_NumberFormat;
        private TextEdit text_NumberFormat;
        private GroupControl group_SecondMonitor;
        private LabelControl label_Monitor;
        private ComboBoxEdit combo_Monitor;
        private LabelControl label_Pictures;
        private TextEdit text_Pictures;
        private SimpleButton btnPictures;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        private readonly CustDisplaySettingsManager manager = new CustDisplaySettingsManager();

        public CustomerDisplaySettings()
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;

            combo_PortName.Properties.Items.AddRange(SerialPort.GetPortNames());
            combo_BaudRate.Properties.Items.AddRange(baudRates);
            combo_Parity.Properties.Items.AddRange(Enum.GetValues(typeof(Parity)).Cast<object>().ToArray());
            // StopBits.None is not offered.
            combo_StopBits.Properties.Items.AddRange(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });
            // An empty monitor name switches the second display off.
            combo_Monitor.Properties.Items.Add("");
            combo_Monitor.Properties.Items.AddRange(Screen.AllScreens.Select(s => (object)s.DeviceName).ToArray());

            // The same settings are read again on save, so any field this form does not set keeps
            // its saved value.
            var settings = manager.GetSettings();
            check_DisplayEnabled.Checked = settings.DisplayEnabled;
            combo_PortName.EditValue = settings.PortName;
            combo_BaudRate.EditValue = settings.BaudRate;
            combo_Parity.EditValue = settings.Parity;
            spin_DataBits.Value = settings.DataBits;
            combo_StopBits.EditValue = settings.StopBits;
            text_Clear.Text = settings.Clear;
            text_StartBytes.Text = settings.StartBytes;
            text_EndBytes.Text = settings.EndBytes;
            text_NumberFormat.Text = settings.NumberFormat;

            combo_Monitor.EditValue = SettingManager.CashierSecondMonitorName;
            text_Pictures.Text = SettingManager.CashierSecondMonitorPictures;
        }

        private void btnPictures_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = text_Pictures.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    text_Pictures.Text = dialog.SelectedPath;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                var settings = manager.GetSettings();
                settings.DisplayEnabled = check_DisplayEnabled.Checked;
                // A null port becomes an empty string through Convert.ToString.
                settings.PortName = Convert.ToString(combo_PortName.EditValue).Trim();
                settings.BaudRate = Convert.ToInt32(combo_BaudRate.EditValue);
                // The enum is parsed from its name. An empty selection throws, and the catch below
                // reports it.
                settings.Parity = (Parity)Enum.Parse(typeof(Parity), Convert.ToString(combo_Parity.EditValue));
                // The spin editor is limited to 5–8 data bits.
                settings.DataBits = (int)spin_DataBits.Value;
                settings.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Convert.ToString(combo_StopBits.EditValue));
                // Blank clear codes are stored as null, while blank start and end codes are stored
                // as empty strings.
                settings.Clear = string.IsNullOrWhiteSpace(text_Clear.Text) ? null : text_Clear.Text.Trim();
                settings.StartBytes = text_StartBytes.Text.Trim();
                settings.EndBytes = text_EndBytes.Text.Trim();
                settings.NumberFormat = text_NumberFormat.Text.Trim();
                manager.SaveSettings(settings);

                // The empty first item of the list saves an empty monitor name.
                SettingManager.CashierSecondMonitorName = Convert.ToString(combo_Monitor.EditValue);
                SettingManager.CashierSecondMonitorPictures = text_Pictures.Text.Trim();
                SettingManager.SaveSystemSettings();

                // Setting DialogResult is what closes the modal form. On an exception it stays
                // unset and the form remains open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Дисплей покупателя", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The controls are disposed through
            // the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every field row has a fixed height of 20, with only the position and width varying.
        /// </summary>
        private static void Place(Control control, int x, int y, int width)
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, 20);
        }

        /// <summary>
        /// Lays out two groups, the serial line display fields and the second monitor fields, with
        /// the buttons below them. Cancel is bound to the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.group_LineDisplay = new GroupControl();
            this.check_DisplayEnabled = new CheckEdit();
            this.label_PortName = new LabelControl();
            this.combo_PortName = new ComboBoxEdit();
            this.label_BaudRate = new LabelControl();
            this.combo_BaudRate = new ComboBoxEdit();
            this.label_Parity = new LabelControl();
            this.combo_Parity = new ComboBoxEdit();
            this.label_DataBits = new LabelControl();
            this.spin_DataBits = new SpinEdit();
            this.label_StopBits = new LabelControl();
            this.combo_StopBits = new ComboBoxEdit();
            this.label_Clear = new LabelControl();
            this.text_Clear = new TextEdit();
            this.label_StartBytes = new LabelControl();
            this.text_StartBytes = new TextEdit();
            this.label_EndBytes = new LabelControl();
            this.text_EndBytes = new TextEdit();
            this.label_NumberFormat = new LabelControl();
            this.text_NumberFormat = new TextEdit();
            this.group_SecondMonitor = new GroupControl();
            this.label_Monitor = new LabelControl();
            this.combo_Monitor = new ComboBoxEdit();
            this.label_Pictures = new LabelControl();
            this.text_Pictures = new TextEdit();
            this.btnPictures = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.group_LineDisplay.SuspendLayout();
            this.group_SecondMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_LineDisplay
            // 
            this.group_LineDisplay.Controls.AddRange(new Control[] {
            this.check_DisplayEnabled,
            this.label_PortName, this.combo_PortName,
            this.label_BaudRate, this.combo_BaudRate,
            this.label_Parity, this.combo_Parity,
            this.label_DataBits, this.spin_DataBits,
            this.label_StopBits, this.combo_StopBits,
            this.label_Clear, this.text_Clear,
            this.label_StartBytes, this.text_StartBytes,
            this.label_EndBytes, this.text_EndBytes,
            this.label_NumberFormat, this.text_NumberFormat});
            this.group_LineDisplay.Location = new Point(12, 12);
            this.group_LineDisplay.Name = "group_LineDisplay";
            this.group_LineDisplay.Size = new Size(420, 305);
            this.group_LineDisplay.Text = "Дисплей покупателя (COM порт)";
            // 
            // check_DisplayEnabled
            // 
            this.check_DisplayEnabled.Name = "check_DisplayEnabled";
            this.check_DisplayEnabled.Properties.Caption = "Включить дисплей покупателя";
            Place(this.check_DisplayEnabled, 10, 30, 300);
            // 
            // line display fields
            // 
            this.label_PortName.Text = "Порт";
            Place(this.label_PortName, 10, 63, 150);
            this.combo_PortName.Name = "combo_PortName";
            Place(this.combo_PortName, 170, 60, 235);
            this.label_BaudRate.Text = "Скорость";
            Place(this.label_BaudRate, 10, 93, 150);
            this.combo_BaudRate.Name = "combo_BaudRate";
            this.combo_BaudRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Place(this.combo_BaudRate, 170, 90, 235);
            this.label_Parity.Text = "Четность";
            Place(this.label_Parity, 10, 123, 150);
            this.combo_Parity.Name = "combo_Parity";
            this.combo_Parity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Place(this.combo_Parity, 170, 120, 235);
            this.label_DataBits.Text = "Биты данных";
            Place(this.label_DataBits, 10, 153, 150);
            this.spin_DataBits.Name = "spin_DataBits";
            this.spin_DataBits.Properties.MinValue = 5;
            this.spin_DataBits.Properties.MaxValue = 8;
            Place(this.spin_DataBits, 170, 150, 235);
            this.label_StopBits.Text = "Стоповые биты";
            Place(this.label_StopBits, 10, 183, 150);
            this.combo_StopBits.Name = "combo_StopBits";
            this.combo_StopBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Place(this.combo_StopBits, 170, 180, 235);
            this.label_Clear.Text = "Коды очистки";
            Place(this.label_Clear, 10, 213, 150);
            this.text_Clear.Name = "text_Clear";
            Place(this.text_Clear, 170, 210, 235);
            this.label_StartBytes.Text = "Коды перед суммой";
            Place(this.label_StartBytes, 10, 243, 150);
            this.text_StartBytes.Name = "text_StartBytes";
            Place(this.text_StartBytes, 170, 240, 235);
            this.label_EndBytes.Text = "Коды после суммы";
            Place(this.label_EndBytes, 10, 273, 150);
            this.text_EndBytes.Name = "text_EndBytes";
            Place(this.text_EndBytes, 170, 270, 100);
            this.label_NumberFormat.Text = "Формат";
            Place(this.label_NumberFormat, 280, 273, 50);
            this.text_NumberFormat.Name = "text_NumberFormat";
            Place(this.text_NumberFormat, 330, 270, 75);
            // 
            // group_SecondMonitor
            // 
            this.group_SecondMonitor.Controls.AddRange(new Control[] {
            this.label_Monitor, this.combo_Monitor,
            this.label_Pictures, this.text_Pictures, this.btnPictures});
            this.group_SecondMonitor.Location = new Point(12, 325);
            this.group_SecondMonitor.Name = "group_SecondMonitor";
            this.group_SecondMonitor.Size = new Size(420, 95);
            this.group_SecondMonitor.Text = "Второй монитор";
            this.label_Monitor.Text = "Монитор";
            Place(this.label_Monitor, 10, 33, 150);
            this.combo_Monitor.Name = "combo_Monitor";
            this.combo_Monitor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Place(this.combo_Monitor, 170, 30, 235);
            this.label_Pictures.Text = "Папка с картинками";
            Place(this.label_Pictures, 10, 63, 150);
            this.text_Pictures.Name = "text_Pictures";
            Place(this.text_Pictures, 170, 60, 200);
            this.btnPictures.Name = "btnPictures";
            this.btnPictures.Text = "...";
            this.btnPictures.Click += new EventHandler(this.btnPictures_Click);
            this.btnPictures.Location = new Point(375, 58);
            this.btnPictures.Size = new Size(30, 23);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(226, 432);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 27);
            this.btnOk.Text = "Сохранить";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(332, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 27);
            this.btnCancel.Text = "Отмена";
            // 
            // CustomerDisplaySettings
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(444, 471);
            this.Controls.Add(this.group_LineDisplay);
            this.Controls.Add(this.group_SecondMonitor);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerDisplaySettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Дисплей покупателя";
            this.group_LineDisplay.ResumeLayout(false);
            this.group_SecondMonitor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
