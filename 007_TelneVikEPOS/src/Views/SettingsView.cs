/*
 * Edits one cashier's settings through a form whose editors are all bound to a single settings
 * binding source. On load the cashier's settings are read and become that source's data object.
 * Save commits the edits, checks the required fields and writes them back, then reloads the
 * session's settings. A separate button uses the entered API address and token to fetch the
 * registration number into a read-only field.
 */
using DevExpress.XtraEditors;
using TelneVik.E_POS.Operations;
using TelneVik.E_POS.Services;
using System;

namespace TelneVik.E_POS.Views
{
    /// <summary>
    /// Окно редактирования настроек программы
    /// </summary>
    public partial class SettingsView : XtraForm
    {
        /// <summary>
        /// Ид кассира
        /// </summary>
        private readonly int _cashierId;
        /// <summary>
        /// Логгер
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// The cashier id picks which settings row is loaded and later saved, so the same id must
        /// be used for both.
        /// </summary>
        public SettingsView(int cashierId)
        {
            InitializeComponent();
            _cashierId = cashierId;
            _logger = new MessageBoxLogger();
        }

        private void SettingsView_Load(object sender, EventArgs e)
        {
            settingsBindingSource.DataSource = SettingsService.GetFromDb(_cashierId);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Commits any pending edit so that the checks below read the values just typed.
            settingsBindingSource.EndEdit();
            if (!dataLayoutControl1.Validate())
            {
                return;
            }

            // Clears earlier marks so that only the current problem is shown.
            dxErrorProvider1.ClearErrors();

            try
            {
                var settings = settingsBindingSource.DataSource as Settings;

                // The checks run in on-screen order and stop at the first empty or whitespace-only
                // field: if both the API address and the token are blank, only the API address is
                // marked.
                if (string.IsNullOrWhiteSpace(settings.API_URL))
                {
                    dxErrorProvider1.SetError(API_URLTextEdit, "!");
                    return;
                }

                if (string.IsNullOrWhiteSpace(settings.Token))
                {
                    dxErrorProvider1.SetError(TokenTextEdit, "!");
                    return;
                }

                if (string.IsNullOrWhiteSpace(settings.CompanyName))
                {
                    dxErrorProvider1.SetError(CompanyNameTextEdit, "!");
                    return;
                }

                if (string.IsNullOrWhiteSpace(settings.CompanyAddress))
                {
                    dxErrorProvider1.SetError(CompanyAddressTextEdit, "!");
                    return;
                }

                if (string.IsNullOrWhiteSpace(settings.CompanyINN))
                {
                    dxErrorProvider1.SetError(CompanyINNTextEdit, "!");
                    return;
                }


                // An unselected code may be null here and is stored as an empty string.
                settings.DefaultClassCode = settings.DefaultClassCode ?? "";
                settings.DefaultPackageCode = settings.DefaultPackageCode ?? "";

                SettingsService.SaveToDb(_cashierId, settings);
                // Saving before the reload lets the session pick up the values just written.
                Session.ReloadSettings();

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception exception)
            {
                // Any failure leaves the form open with the user's edits still in place.
                _logger.LogException(exception);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_GetCashNumber_Click(object sender, EventArgs e)
        {
            try
            {
                dxErrorProvider1.ClearErrors();

                var settings = settingsBindingSource.DataSource as Settings;

                // Only the API address and the token are required to ask for the number.
                if (string.IsNullOrWhiteSpace(settings.API_URL))
                {
                    dxErrorProvider1.SetError(API_URLTextEdit, "!");
                    return;
                }

                if (string.IsNullOrWhiteSpace(settings.Token))
                {
                    dxErrorProvider1.SetError(TokenTextEdit, "!");
                    return;
                }

                CashNumber cashNumber = new CashNumber(settings, _logger);
                // The number field is read-only, so it is filled only through this button.
                CashNumberTextEdit.Text = cashNumber.Get();
            }
            catch (Exception ex)
            {
                _logger.LogException(ex);
            }
        }
    }
}
