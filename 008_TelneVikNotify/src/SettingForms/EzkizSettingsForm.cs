using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Notify.Services;

namespace TelneVik.Notify.SettingForms
{
    /// <summary>
    /// Настройки SMS (Eskiz): the account's login, password, sender and callback address, and the
    /// events with their message templates. The caller saves GetEncryptedData() under the "Ezkiz"
    /// setting; the dialog closes with OK only when the service accepts the login.
    /// </summary>
    public partial class EzkizSettingsForm : XtraForm
    {
        private readonly EzkizSettings _settings;

        public EzkizSettingsForm(string encryptedSettings, List<NotifyEvent> events)
        {
            InitializeComponent();

            _settings = EzkizSettings.Deserialize(encryptedSettings);
            // Events the program has and the saved settings lack are added with their default
            // templates.
            _settings.UpdateEvents(events);

            text_UserName.Text = _settings.UserName;
            text_Password.Text = _settings.Password;
            spin_From.EditValue = _settings.From;
            text_CallbackUrl.Text = _settings.Callback_url;
            notifyEventBindingSource.DataSource = _settings.Events;
        }

        public string GetEncryptedData()
        {
            FillSettings();
            return _settings.Serialize();
        }

        private void FillSettings()
        {
            gridView1.CloseEditor();
            _settings.UserName = text_UserName.Text.Trim();
            _settings.Password = text_Password.Text;
            _settings.From = Convert.ToInt32(spin_From.Value);
            _settings.Callback_url = text_CallbackUrl.Text.Trim();
        }

        /// <summary>
        /// Signs in with the values typed; the service's refusal comes back as the exception's
        /// message.
        /// </summary>
        private EzkizNotifier Connect()
        {
            FillSettings();
            return new EzkizNotifier(_settings.Serialize());
        }

        private void button_Check_Click(object sender, EventArgs e)
        {
            try
            {
                label_Me.Text = Connect().GetMe().Name;
            }
            catch (Exception ex)
            {
                label_Me.Text = "";
                XtraMessageBox.Show(ex.Message, "SMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_SendTest_Click(object sender, EventArgs e)
        {
            using (var frm = new PhoneNumberForm())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    var message = new NotifyMessage { Id = 1, Subscriber = new Subscriber { MobilePhone = frm.PhoneNumber }, Text = "Тестовое сообщение" };
                    XtraMessageBox.Show(Connect().Send(message), "SMS");
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "SMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                Connect();
            }
            catch (Exception ex)
            {
                // A refused login keeps the dialog open.
                XtraMessageBox.Show(ex.Message, "SMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
