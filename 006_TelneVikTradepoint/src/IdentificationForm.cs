/*
 * Looks up the code among the users each time OK is pressed, using a fresh data context. It keeps
 * a new User with only the ID, login, name and code filled in. The dialog closes with OK only once
 * a user is found, and Cancel or Esc close it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;
using User = TelneVik.Data.Models.User;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Identifies the user who confirms an action by the code of the user's badge
    /// (Users.IdentifyCode), scanned or typed; OK only for an active user.
    /// </summary>
    public class IdentificationForm : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private TextEdit txtCode;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public IdentificationForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
        }

        /// <summary>
        /// The identified user; null until OK.
        /// </summary>
        public User User { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are dropped; an empty code does nothing and shows no message.
            var code = txtCode.Text.Trim();
            if (code.Length == 0)
                return;

            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // If several active users share the code, the first row the database returns
                    // is taken.
                    User = db.Users.Where(w => w.IsActive && w.IdentifyCode == code)
                        .Select(s => new User { ID = s.ID, Login = s.Login, Name = s.Name, IdentifyCode = s.IdentifyCode })
                        .FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // A database error is only logged and then handled like an unknown code, because
                // User stays null.
                Logger.LogException(ex);
            }

            // An unknown code leaves the dialog open for the next try; Esc gives up.
            if (User == null)
            {
                XtraMessageBox.Show("Пользователь не найден.", "Идентификация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCode.Text = "";
                txtCode.Focus();
                return;
            }

            // OK is only reached with User set, so a caller that reads User after OK gets a user.
            DialogResult = DialogResult.OK;
            Close();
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
            this.labelControl1 = new LabelControl();
            this.txtCode = new TextEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.labelControl1.Location = new Point(17, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Код пользователя:";
            // 
            // txtCode
            // 
            this.txtCode.Location = new Point(180, 17);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.txtCode.Properties.PasswordChar = '*';
            this.txtCode.Size = new Size(200, 24);
            this.txtCode.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(156, 60);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 29);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Продолжить";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(271, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 29);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // IdentificationForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(397, 104);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IdentificationForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Идентификация";
            ((ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
