/*
 * A modal dialog that checks a login and password against the database Users table. It closes with
 * OK only for an active matching user whose import flag is not explicitly false. The Ok button
 * stays disabled until both fields have text, and any lookup error is shown while the dialog stays
 * open. The static ShowLoginForm is a separate entry point that runs the connection setup form
 * first when the configuration file fails to load.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.DataBase;
using TelneVik.Framework.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelneVik.Framework
{
    public class UserConfirmationForm : XtraForm
    {
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private TextEdit txtUser;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit txt;
        private DefaultLookAndFeel defaultLookAndFeel1;

        public UserConfirmationForm()
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
            txtUser.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (new Data.Models.User().Version != "OK") { }
                // The typed password is hashed with Crypt.EncryptMD5, and both hashes are
                // upper-cased so the hex case does not matter. The login is trimmed and compared
                // case-insensitively, and inactive users never match.
                var user = ContextManager.GetDboDataContext().Users.Where(user0 => (user0.Password.ToUpper() == TelneVik.Framework.Security.Crypt.EncryptMD5(txt.Text).ToUpper()) && (user0.Login.Trim().ToUpper() == txtUser.Text.Trim().ToUpper()) && user0.IsActive).FirstOrDefault();
                if (user == null)
                {
                    MessageBox.Show("Пользователь не найден. Проверьте правильность имя пользователи и пароля.", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Only an IsImport explicitly set to false denies access; a null value passes the
                // same as true.
                if (!user.IsImport.GetValueOrDefault() & user.IsImport.HasValue)
                {
                    MessageBox.Show("Вам не разрешено это действие.", "Отказано в доступе", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        private void textEdit2_TextChanged(object sender, EventArgs e)
        {
            // Both text boxes share this handler, so the button reacts to edits in either field.
            btnOk.Enabled = (!string.IsNullOrEmpty(txt.Text) && !string.IsNullOrEmpty(txtUser.Text));
        }

        public static DialogResult ShowLoginForm(bool IsCashierConfigVisible)
        {
            // When loading the configuration file fails, a cancelled connection setup returns No
            // without showing LoginForm.
            return (!SettingManager.LoadConfigurationFile(Application.StartupPath, false)) ? (new ConnectionStringConfigurationForm(IsCashierConfigVisible).ShowDialog() == DialogResult.OK ? new LoginForm(IsCashierConfigVisible).ShowDialog() : DialogResult.No) : new LoginForm(IsCashierConfigVisible).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnCancel = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.txtUser = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.txt = new TextEdit();
            this.defaultLookAndFeel1 = new DefaultLookAndFeel(this.components);
            ((ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(266, 77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 29);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new Point(151, 77);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 29);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Продолжить";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // txtUser
            // 
            this.txtUser.EditValue = "";
            this.txtUser.EnterMoveNextControl = true;
            this.txtUser.Location = new Point(119, 17);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Size = new Size(254, 22);
            this.txtUser.TabIndex = 0;
            this.txtUser.TextChanged += new EventHandler(this.textEdit2_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(17, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(96, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Пользователь";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(63, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(50, 16);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Пароль";
            // 
            // txt
            // 
            this.txt.EditValue = "";
            this.txt.EnterMoveNextControl = true;
            this.txt.Location = new Point(119, 45);
            this.txt.Name = "txt";
            this.txt.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.txt.Properties.Appearance.Options.UseFont = true;
            this.txt.Properties.PasswordChar = '*';
            this.txt.Size = new Size(254, 22);
            this.txt.TabIndex = 1;
            this.txt.TextChanged += new EventHandler(this.textEdit2_TextChanged);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Black";
            // 
            // UserConfirmationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(385, 118);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserConfirmationForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Подтверждение пользователя";
            ((ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((ISupportInitialize)(this.txt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
