/*
 * Checks whether the configured SQL Server connection string can open a connection, and if it
 * cannot, shows a modal dialog where the user can retry, edit the settings, or give up.
 * ConnectToDatabase is the entry point. It tries silently first and builds the dialog only on
 * failure, and it returns true when a check passes either at once or from inside the dialog. In
 * the dialog, the settings button opens the configuration form and then re-runs the check, so
 * corrected settings close the dialog with OK. The close button sets Cancel.
 */
namespace TelneVik.Framework.Controls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using TelneVik.Framework;
    using TelneVik.Framework.Configuration;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class DatabaseConnectionChecker: XtraForm
    {
        private IContainer components = null;
        private PictureEdit pictureEdit1;
        private LabelControl labelControl1;
        private SimpleButton button_Close;
        private SimpleButton button_Check;
        private LabelControl labelControl2;
        private SimpleButton button_Settings;

        public DatabaseConnectionChecker()
        {
            this.InitializeComponent();
            base.Icon = Session.GetAppIcon;
        }

        /// <summary>
        /// Sets OK only when the check passes, which closes the modal dialog and makes ShowDialog
        /// return OK. A failed check leaves the dialog open and gives no message.
        /// </summary>
        private void button_Check_Click(object sender, EventArgs e)
        {
            if (IsConnectionSuccess())
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens a connection and closes it at once. Any exception, such as a malformed string, an
        /// unreachable server or a rejected login, is swallowed and reported as false.
        /// </summary>
        private static bool IsConnectionSuccess()
        {
            try
            {
                SqlConnection connection = new SqlConnection(SettingManager.ConnectionString);
                connection.Open();
                connection.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool ConnectToDatabase()
        {
            if (IsConnectionSuccess())
            {
                return true;
            }
            // The dialog is shown only after a silent failure. Cancel, or closing the window any
            // other way, yields false.
            return (new DatabaseConnectionChecker().ShowDialog() == DialogResult.OK);
        }

        private void button_Settings_Click(object sender, EventArgs e)
        {
            new ConnectionStringConfigurationForm(true).ShowDialog();
            // Re-runs the check however the settings form was closed, so a now-valid connection
            // string closes this dialog with OK straight away.
            this.button_Check.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DatabaseConnectionChecker));
            this.pictureEdit1 = new PictureEdit();
            this.labelControl1 = new LabelControl();
            this.button_Close = new SimpleButton();
            this.button_Check = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.button_Settings = new SimpleButton();
            this.pictureEdit1.Properties.BeginInit();
            base.SuspendLayout();
            this.pictureEdit1.EditValue = manager.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new Size(100, 0x4d);
            this.pictureEdit1.TabIndex = 0;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(0x8a, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x13b, 0x13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Ошибка подключения к базе данных";
            this.button_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Close.Location = new Point(0x199, 0xd1);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(150, 40);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "Закрыть программу";
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            this.button_Check.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Check.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.button_Check.Appearance.Options.UseFont = true;
            this.button_Check.Location = new Point(0xfd, 0xd1);
            this.button_Check.Name = "button_Check";
            this.button_Check.Size = new Size(150, 40);
            this.button_Check.TabIndex = 3;
            this.button_Check.Text = "Проверить связь";
            this.button_Check.Click += new EventHandler(this.button_Check_Click);
            this.labelControl2.Appearance.Font = new Font("Tahoma", 12f);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new Point(0x8a, 0x42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x1a5, 0x73);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Вот что нужно проверить, по шагам:\r\n\r\n1) Проверьте включена ли сервер компьютер;\r\n2) Проверьте сетевые кабели и маршрутизатор.";
            this.button_Settings.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Settings.ImageOptions.Image = (Image) manager.GetObject("button_Settings.ImageOptions.Image");
            this.button_Settings.Location = new Point(12, 0xd1);
            this.button_Settings.Name = "button_Settings";
            this.button_Settings.Size = new Size(0xa3, 40);
            this.button_Settings.TabIndex = 5;
            this.button_Settings.Text = "Настройка подключение";
            this.button_Settings.Click += new EventHandler(this.button_Settings_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x23b, 0x105);
            base.Controls.Add(this.button_Settings);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.button_Check);
            base.Controls.Add(this.button_Close);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.pictureEdit1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DatabaseConnectionChecker";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Связ с базы данных";
            this.pictureEdit1.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
