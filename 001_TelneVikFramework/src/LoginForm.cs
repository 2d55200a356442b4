/*
 * Starts a session. ShowLoginForm makes sure a connection configuration exists, then shows the
 * sign-in dialog. Its OK button calls SignIn, which hashes the password and looks up the user in a
 * new data context. On a match, SignIn also hands the barcode prefixes from SettingManager to the
 * data layer. The Shown handler closes the startup wait form and puts the cursor in the login
 * field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.DataBase;
using TelneVik.Framework.Security;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Settings = TelneVik.Data.Settings;

namespace TelneVik.Framework
{
    /// <summary>
    /// Signs a user in: the login and the MD5 of the password must match an active user. On
    /// success the user is the Session's user.
    /// </summary>
    public class LoginForm : XtraForm
    {
        private bool isCashierConfigVisible;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private SimpleButton btnSettings;
        private TextEdit txtUser;
        private TextEdit txtPassword;
        private LabelControl labelControl1;
        private LabelControl labelControl2;

        public LoginForm(bool IsCashierConfigVisible)
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
            this.Text = Session.GetProgramDisplayName;
            this.isCashierConfigVisible = IsCashierConfigVisible;
        }

        /// <summary>
        /// Without a loadable settings file the connection wizard comes first; abandoning it
        /// returns No.
        /// </summary>
        public static DialogResult ShowLoginForm(bool IsCashierConfigVisible)
        {
            // Sign-in backed out of returns Cancel, so No stays distinct and means the connection
            // was never configured. On the settings-missing path, the login dialog opens only
            // after the wizard returns OK.
            return (!SettingManager.LoadConfigurationFile(Application.StartupPath, false)) ? (new ConnectionStringConfigurationForm(IsCashierConfigVisible).ShowDialog() == DialogResult.OK ? new LoginForm(IsCashierConfigVisible).ShowDialog() : DialogResult.No) : new LoginForm(IsCashierConfigVisible).ShowDialog();
        }

        private void LoginForm_Shown(object sender, EventArgs e)
        {
            // The program shows its wait form from the start until the sign-in appears.
            SplashScreenManager.CloseForm(false);
            txtUser.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // SignIn throws when, for instance, the database cannot be reached. The message is
                // then shown, and the form stays open for another try.
                if (!SignIn(txtUser.Text, txtPassword.Text))
                {
                    MessageBox.Show("Пользователь не найден. Проверьте правильность имя пользователи и пароля.", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns false when no active user has this login (case and outer spaces ignored) and
        /// password. Otherwise the user becomes the Session's user and the data layer gets the
        /// barcode prefixes of the system settings, which it reads product and cheque barcodes
        /// with.
        /// </summary>
        public static bool SignIn(string login, string password)
        {
            // Both hashes are compared in upper case, so a stored hash in either hex case matches
            // whatever case EncryptMD5 returns.
            string hash = Crypt.EncryptMD5(password).ToUpper();
            // Stored logins get the same Trim and ToUpper in the query, so " admin " typed here
            // matches "Admin" in the table.
            login = login.Trim().ToUpper();
            using (var db = ContextManager.GetDboDataContext())
            {
                // With several matching users FirstOrDefault takes the first; null means no active
                // user matched.
                var user = db.Users.Where(user0 => (user0.Password.ToUpper() == hash) && (user0.Login.Trim().ToUpper() == login) && user0.IsActive).FirstOrDefault();
                if (user == null)
                    return false;
                Session.UserID = user.ID;
                Session.UserName = user.Name;
            }
            // Set only after a successful match, from SettingManager rather than from the user
            // row.
            Settings.ProductBarcodePrefix = SettingManager.ProductBarcodePrefix.ToString();
            Settings.ChequeBarcodePrefix = SettingManager.ChequeBarcodePrefix.ToString();
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored and the login form stays open. Each SignIn opens a
            // new context from SettingManager.ConnectionString, so whatever this dialog leaves
            // there applies to the next attempt.
            new ConnectionStringConfigurationForm(isCashierConfigVisible).ShowDialog();
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Only the login field is wired to this handler, so an empty password is accepted. OK
            // stays disabled until a login is typed.
            btnOk.Enabled = !string.IsNullOrEmpty(txtUser.Text);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.btnSettings = new SimpleButton();
            this.txtUser = new TextEdit();
            this.txtPassword = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            ((ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(17, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(96, 16);
            this.labelControl1.Text = "Пользователь";
            // 
            // txtUser
            // 
            this.txtUser.EditValue = "";
            this.txtUser.EnterMoveNextControl = true;
            this.txtUser.Location = new Point(119, 17);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Size = new Size(254, 22);
            this.txtUser.TabIndex = 0;
            this.txtUser.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(63, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(50, 16);
            this.labelControl2.Text = "Пароль";
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new Point(119, 45);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new Size(254, 22);
            this.txtPassword.TabIndex = 1;
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new Point(12, 77);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new Size(109, 29);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = "Подключение";
            this.btnSettings.Click += new EventHandler(this.btnSettings_Click);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new Point(151, 77);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 29);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Вход";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(266, 77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 29);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(385, 118);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.LoginForm_Shown);
            ((ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
