/*
 * An about dialog filled in by the constructor with the logo from resources, the display name with
 * a version, and the support text. Its single button is both the accept and cancel button, so
 * Enter and Escape both close it.
 */
using DevExpress.XtraEditors;
using TelneVik.Data.Managers;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TelneVik.Framework
{
    /// <summary>
    /// About the program: its name, version and where to get support.
    /// </summary>
    public class HelpForm : XtraForm
    {
        private PictureBox pictureLogo;
        private LabelControl labelProgram;
        private LabelControl labelSupport;
        private SimpleButton btnClose;

        public HelpForm()
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
            pictureLogo.Image = Properties.Resources.TelneVik_logo;
            // GetEntryAssembly returns null when the process was not started from a managed
            // executable, and the framework assembly's version is shown then.
            var program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            labelProgram.Text = string.Format("{0}{1}Версия {2}", Session.GetProgramDisplayName, System.Environment.NewLine, program.GetName().Version);
            labelSupport.Text = LicenseManager.GetSupportInfo();
        }

        private void InitializeComponent()
        {
            this.pictureLogo = new PictureBox();
            this.labelProgram = new LabelControl();
            this.labelSupport = new LabelControl();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            // 
            // pictureLogo
            // 
            this.pictureLogo.Location = new Point(12, 12);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new Size(64, 64);
            this.pictureLogo.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // labelProgram
            // 
            this.labelProgram.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelProgram.Appearance.Options.UseFont = true;
            this.labelProgram.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelProgram.Location = new Point(90, 12);
            this.labelProgram.Name = "labelProgram";
            this.labelProgram.Size = new Size(300, 40);
            // 
            // labelSupport
            // 
            this.labelSupport.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelSupport.Location = new Point(90, 60);
            this.labelSupport.Name = "labelSupport";
            this.labelSupport.Size = new Size(300, 40);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(290, 110);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 27);
            this.btnClose.Text = "Закрыть";
            // 
            // HelpForm
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(402, 149);
            this.Controls.Add(this.pictureLogo);
            this.Controls.Add(this.labelProgram);
            this.Controls.Add(this.labelSupport);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Помощь";
            this.ResumeLayout(false);
        }
    }
}
