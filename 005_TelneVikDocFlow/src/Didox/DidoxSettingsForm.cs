using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.DocFlow.Services;

namespace TelneVik.DocFlow.Didox
{
    /// <summary>
    /// Профиль Didox: the service address, this company's tax id, password and locale, and the
    /// requisites sent as the seller. The caller saves GetEncryptedData() under the "Didox" setting.
    /// </summary>
    public partial class DidoxSettingsForm : XtraForm
    {
        private readonly DidoxSettings _settings;

        public DidoxSettingsForm(string encryptedSettings)
        {
            InitializeComponent();
            _settings = DidoxSettings.Decrypt(encryptedSettings);
            text_ApiUrl.Text = _settings.ApiUrl;
            text_TaxId.Text = _settings.TaxId;
            text_Password.Text = _settings.Password;
            combo_Locale.EditValue = _settings.Locale;

            var requisites = string.IsNullOrWhiteSpace(_settings.RequisitesString) ? new Requisites.CompanyRequisites() : Requisites.CompanyRequisites.Deserialize(_settings.RequisitesString);
            text_RequisitesTaxId.Text = requisites.TaxId;
            text_RequisitesName.Text = requisites.Name;
        }

        public string GetEncryptedData()
        {
            FillSettings();
            return _settings.Encrypt();
        }

        private void FillSettings()
        {
            _settings.ApiUrl = text_ApiUrl.Text.Trim().TrimEnd('/');
            _settings.TaxId = text_TaxId.Text.Trim();
            _settings.Password = text_Password.Text;
            _settings.Locale = combo_Locale.Text;
            _settings.RequisitesString = new Requisites.CompanyRequisites { TaxId = text_RequisitesTaxId.Text.Trim(), Name = text_RequisitesName.Text.Trim() }.Serialize();
        }

        /// <summary>
        /// Signs in with the values typed and takes the requisites from the company's profile; a
        /// refused sign-in is shown by the logger and leaves the fields as they are.
        /// </summary>
        private void button_GetProfile_Click(object sender, EventArgs e)
        {
            try
            {
                FillSettings();
                var client = new DidoxClient(_settings, new MessageLogger());
                if (!client.Auth())
                    return;

                var profile = client.GetProfile();
                if (profile == null)
                    return;

                text_RequisitesTaxId.Text = profile.TaxId;
                text_RequisitesName.Text = profile.Name;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Didox", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Without an address, a tax id and a password the dialog stays open.
            if (string.IsNullOrWhiteSpace(text_ApiUrl.Text) || string.IsNullOrWhiteSpace(text_TaxId.Text) || string.IsNullOrEmpty(text_Password.Text))
            {
                XtraMessageBox.Show("Укажите адрес сервиса, ИНН и пароль.", "Didox", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private class MessageLogger : ILogger
        {
            public void LogException(Exception e) => XtraMessageBox.Show(e.Message, "Didox", MessageBoxButtons.OK, MessageBoxIcon.Error);

            public void LogWarning(string message) => XtraMessageBox.Show(message, "Didox", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            public void LogMessage(string shortMessage, string longMessage) => XtraMessageBox.Show(longMessage, shortMessage);
        }
    }
}
