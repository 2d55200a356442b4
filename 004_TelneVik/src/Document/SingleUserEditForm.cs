/*
 * Edits one user account in a dialog: the login, display name, identify code, password, import
 * flag and a set of per-user permission flags kept as string settings. The constructor fills the
 * controls from the passed User and from the settings loaded under its ID. Save checks the input
 * and writes the user row through a data context. It then writes every flag into the same settings
 * object and saves it under the row's ID, which is read only after SubmitChanges, so a new user's
 * settings land on its new ID. The badge and PIN buttons both rely on User.ID being current.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data.Models;
using TelneVik.Report;
using TelneVik.BackOffice.Managers;

namespace TelneVik.Document {
    public partial class SingleUserEditForm : XtraForm {

        /// <summary>
        /// The model passed in by the caller. Save writes the database ID back into it, so after
        /// the first save a new user (ID 0) is treated as existing, and the badge and PIN handlers
        /// see the real ID.
        /// </summary>
        User User;
        /// <summary>
        /// Null when no settings were stored for this user. Save then creates a new object, and the
        /// same instance is reused on later saves.
        /// </summary>
        TelneVik.Framework.Configuration.Settings setting;
        public SingleUserEditForm(User User) {
            InitializeComponent();
            this.Icon = TelneVik.Framework.Session.GetAppIcon;
            this.User = User;
            txtLogin.Text = User.Login;
            txtName.Text = User.Name;
            IdentifyTextEdit.Text = User.IdentifyCode;
            setting = Framework.Configuration.SettingManager.GetUserSetting(User.ID);
            // When no settings exist, every checkbox keeps its designer default and the master
            // flag is not read from the database.
            if (setting != null) {
                // Every flag goes through BoolTryParse, so a missing key or an unreadable value
                // shows as unchecked rather than throwing.
                eCanEnterCashier.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserEnterCashier]);
                check_DenyChequePayment.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.IsUserDeniedFromChequePayment]);
                check_DenyChequeOrItemDelete.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.IsUserDeniedFromDeletingChequeOrItem]);
                eCanEditSystemSettings.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserEditSystemSetting]);
                eInCome.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserInCome]);
                eRevaluation.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserRevaluation]);
                eWriteOff.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserWriteOff]);
                eReturnToSupplier.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserReturnToSupplier]);
                eInventory.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserInventory]);
                eReferences.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserEditReferences]);
                eReminder.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserUseReminder]);
                eCanAdduser.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserAddUser]);
                eChequeReport.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportCheques]);
                eEncashmentReport.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportEncashment]);
                eCashierBookReport.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportCashierBook]);
                check_SalesBySellers.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportSalesBySellers]);
                check_SalesByCustomers.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportSalesByCustomers]);
                eDetailViewReport.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportCashierProductHistory]);
                eRemainsReport.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportBatchRemains]);
                eTurnOverBalanceReport.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportTurnoverBalance]);
                check_Profit.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeProfit]);
                check_ReportProfit.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportProfit]);
                check_Analytics.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeeAnalyticReports]);
                ePurchaseManagementReport.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSeePurchaseManagement]);
                checkEditCustomersEdit.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserEditCustomers]);
                checkDontShowWholeSalePrice.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanNotUserShowWholeSalePrice]);
                eFlowFormDontShow.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanNotUserShowDetailFormOnAddToCheque]);
                eCanSetDiscountToCheque.Checked = BoolTryParse(setting[TelneVik.Framework.Configuration.Keys.CanUserSetDiscountForCheque]);
                decimal tempNudMaxDiscount = 0;
                // On a failed parse TryParse sets the out value to 0, so a missing limit shows as
                // 0.
                decimal.TryParse(setting[TelneVik.Framework.Configuration.Keys.ChequeDiscountMaxValue], out tempNudMaxDiscount);
                nudMaxDiscount.Value = tempNudMaxDiscount;
                // A database failure here is only logged, so the dialog still opens with the flags
                // already filled.
                try {
                    using (TelneVik.Data.dboDataContext db = Program.GetDboDataContext()) {
                        // The master flag comes from the database row rather than the passed
                        // model, and a null IsImport shows as unchecked.
                        checkEdit_master.Checked = db.Users.FirstOrDefault(a => a.ID == User.ID).IsImport.GetValueOrDefault(false);

                    }
                }
                catch (Exception ex) {
                    TelneVik.Framework.Logger.LogException(ex);
                }
            }
            // A user editing their own account gets the controls in groupControl1 disabled. The
            // other fields stay editable.
            if (User.ID == TelneVik.Framework.Session.UserID) {
                groupControl1.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only for text that bool.TryParse accepts as true, such as "True" or "true".
        /// Null, empty, "False" and anything else, for example "1", give false.
        /// </summary>
        bool BoolTryParse(string Value) {
            if (string.IsNullOrEmpty(Value)) {
                return false;
            }
            bool temp = false;
            if (bool.TryParse(Value, out temp)) {
                return temp;
            }
            return false;
        }
        /// <summary>
        /// DialogResult.No lets the caller tell a cancel from a successful save, which returns Yes.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// The dialog closes only when Save succeeds. On a validation or database failure it stays
        /// open so the input can be corrected.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e) {
            if (Save()) {
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                this.Close();
            }
        }

        /// <summary>
        /// Checks the fields in order: name, login, password, repeat. It stops at the first failure
        /// and focuses that field. A password is required on every save, so editing an existing
        /// user always rewrites its stored password.
        /// </summary>
        bool Save() {
            string login = txtLogin.Text.Trim();
            string name = txtName.Text.Trim();
            // The passwords are not trimmed, unlike the login and name, so leading or trailing
            // spaces are part of the password.
            string pwd = txtPwd.Text;
            string rpwd = txtRpwd.Text;
            if (string.IsNullOrEmpty(name)) {
                MessageBox.Show("Имя пользователя не введен.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(login)) {
                MessageBox.Show("Логин пользователя не введен.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLogin.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(pwd)) {
                MessageBox.Show("Пароль пользователя не введен.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPwd.Focus();
                return false;
            }
            // string.Equals is ordinal and case-sensitive, so "Abc" and "abc" do not match.
            if (!pwd.Equals(rpwd)) {
                MessageBox.Show("Повторный пароль не совпал с паролем пользователя.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRpwd.Focus();
                return false;
            }
            try {
                using (TelneVik.Data.dboDataContext db = Program.GetDboDataContext()) {
                    // Blocks the save only if another active user has the same trimmed login.
                    // Inactive users with that login do not block, and excluding this user's own
                    // ID lets an unchanged login pass.
                    TelneVik.Data.User backUser = db.Users.FirstOrDefault(a => a.Login.Trim() == login && a.ID != User.ID && a.IsActive == true);
                    if (backUser != null) {
                        MessageBox.Show(string.Format("Логин {0} в базе существует.", login), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // ID 0 marks a new user and goes through NewUser(db). Otherwise the row is
                    // reloaded by ID, and null means it no longer exists.
                    backUser = User.ID == 0 ? NewUser(db) : db.Users.FirstOrDefault(a => a.ID == User.ID);
                    if (backUser == null) {
                        MessageBox.Show("Текущий пользователь удален из базы данных.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    backUser.Login = login;
                    backUser.Name = name;
                    // The stored password is the EncryptMD5 result upper-cased, so anything that
                    // compares passwords must produce the same upper-cased form.
                    backUser.Password = TelneVik.Framework.Security.Crypt.EncryptMD5(pwd).ToUpper();
                    backUser.IsImport = checkEdit_master.Checked;
                    backUser.IdentifyCode = IdentifyTextEdit.Text;
                    // The changes are submitted before the settings are written, so backUser.ID is
                    // read after the row is stored.
                    db.SubmitChanges();
                    // Copying the ID back makes a second save on the same dialog update this row
                    // instead of going through NewUser again.
                    User.ID = backUser.ID;
                    if (setting == null) {
                        setting = new Framework.Configuration.Settings();
                    }
                    // Each flag is stored as bool.ToString(), "True" or "False", which
                    // BoolTryParse reads back.
                    setting[TelneVik.Framework.Configuration.Keys.CanUserEnterCashier] = eCanEnterCashier.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.IsUserDeniedFromChequePayment] = check_DenyChequePayment.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.IsUserDeniedFromDeletingChequeOrItem] = check_DenyChequeOrItemDelete.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserEditSystemSetting] = eCanEditSystemSettings.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserInCome] = eInCome.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserRevaluation] = eRevaluation.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserWriteOff] = eWriteOff.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserReturnToSupplier] = eReturnToSupplier.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserInventory] = eInventory.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserEditReferences] = eReferences.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserUseReminder] = eReminder.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserAddUser] = eCanAdduser.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportCheques] = eChequeReport.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportEncashment] = eEncashmentReport.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportCashierBook] = eCashierBookReport.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportSalesBySellers] = check_SalesBySellers.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportSalesByCustomers] = check_SalesByCustomers.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportCashierProductHistory] = eDetailViewReport.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportBatchRemains] = eRemainsReport.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportTurnoverBalance] = eTurnOverBalanceReport.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeProfit] = check_Profit.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeReportProfit] = check_ReportProfit.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeeAnalyticReports] = check_Analytics.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSeePurchaseManagement] = ePurchaseManagementReport.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserEditCustomers] = checkEditCustomersEdit.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanNotUserShowWholeSalePrice] = checkDontShowWholeSalePrice.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanNotUserShowDetailFormOnAddToCheque] = eFlowFormDontShow.Checked.ToString();
                    setting[TelneVik.Framework.Configuration.Keys.CanUserSetDiscountForCheque] = eCanSetDiscountToCheque.Checked.ToString();
                    // The decimal is written with the current culture, matching the
                    // culture-dependent decimal.TryParse in the constructor.
                    setting[TelneVik.Framework.Configuration.Keys.ChequeDiscountMaxValue] = nudMaxDiscount.Value.ToString();
                    Framework.Configuration.SettingManager.SaveUserSetting(backUser.ID, setting);
                }
                // The success message is shown after the data context is disposed, once both the
                // row and the settings are written.
                MessageBox.Show("Успешно сохранено.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex) {
                TelneVik.Framework.Logger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation, saves through Save, and only on success reloads the user row and
        /// passes it to the badge report.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            if (XtraMessageBox.Show("Изменения будут сохранены, продолжить?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes) {
                if (Save()) {
                    using (var db = Program.GetDboDataContext()) {
                        string login = txtLogin.Text.Trim();
                        string name = txtName.Text.Trim();
                        // User.ID here is the value Save just set, so this also works for a user
                        // created by this same click.
                        var user = db.Users.FirstOrDefault(a => a.ID == User.ID);
                        // Name is set from the trimmed textbox on the loaded entity before the
                        // report is built. SubmitChanges is not called here.
                        user.Name = name;
                        ReportHelper.ShowBadgeReport(user);
                    }
                }
            }

        }

        /// <summary>
        /// The max-discount label and spin edit are shown only while discounts on cheques are
        /// allowed.
        /// </summary>
        private void eCanSetDiscountToCheque_CheckedChanged(object sender, EventArgs e) {
            labelMaxDiscount.Visible = nudMaxDiscount.Visible = eCanSetDiscountToCheque.Checked;
        }

        /// <summary>
        /// Builds the identify code from the user ID alone. For example, ID 42 gives "000000000042"
        /// followed by the checksum digit, 13 characters in all. A user not yet saved still has ID
        /// 0 and gets twelve zeros plus the checksum.
        /// </summary>
        private void button_GeneratePIN_Click(object sender, EventArgs e) {
            try {
                using (var db = Program.GetDboDataContext()) {
                    string userID = string.Format($"{User.ID:000000000000}"); // 12 цифр ID пользователя + контрольная цифра.
                    // The code is placed in the textbox only and is stored when Save runs.
                    IdentifyTextEdit.Text = userID + BarcodeManager.CalculateChecksumDigit(userID);
                }
            }
            catch (Exception ex) {

                // Unlike Save, failures here are shown to the user with the exception message and
                // are not logged.
                MessageBox.Show($"Ошибка при работе с БД.\r\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
