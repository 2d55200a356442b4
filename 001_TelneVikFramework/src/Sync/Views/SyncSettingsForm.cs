using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using TelneVik.Sync.Settings;

namespace TelneVik.Sync.Views
{
    /// <summary>
    /// Настройка синхронизации: the server address, this branch's name and password. The caller
    /// saves GetEncryptedData() under the "Sync" setting of the database named in the form.
    /// </summary>
    public partial class SyncSettingsForm : XtraForm
    {
        private readonly SyncSettings _settings;

        public SyncSettingsForm(string encryptedSettings, string connectionString)
        {
            InitializeComponent();
            _settings = SyncSettings.Decrypt(encryptedSettings);
            text_Url.Text = _settings.Url;
            text_BranchName.Text = _settings.BranchName;
            text_Password.Text = _settings.Password;
            label_Database.Text = "База данных: " + new SqlConnectionStringBuilder(connectionString).InitialCatalog;
        }

        public string GetEncryptedData()
        {
            _settings.Url = text_Url.Text.Trim();
            _settings.BranchName = text_BranchName.Text.Trim();
            _settings.Password = text_Password.Text;
            return _settings.Encrypt();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Without an address and a branch name the dialog stays open.
            if (string.IsNullOrWhiteSpace(text_Url.Text) || string.IsNullOrWhiteSpace(text_BranchName.Text))
            {
                MessageBox.Show("Укажите адрес сервера и название филиала.", "Синхронизация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
