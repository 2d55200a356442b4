/*
 * A wait form whose only control is a progress panel filling it; SetCaption and SetDescription
 * pass each text to the base and copy it onto the panel, so the panel shows whatever the caller
 * sets.
 */
using DevExpress.XtraWaitForm;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelneVik.Framework
{
    /// <summary>
    /// The wait form the programs show through SplashScreenManager while they load or work.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        private ProgressPanel progressPanel1;

        public WaitForm1()
        {
            InitializeComponent();
            this.progressPanel1.AutoHeight = true;
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel1.Description = description;
        }

        /// <summary>
        /// Commands go to the base unchanged; WaitFormCommand has no values, so no command is
        /// handled here.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        public enum WaitFormCommand
        {
        }

        private void InitializeComponent()
        {
            this.progressPanel1 = new ProgressPanel();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Пожалуйста, подождите";
            this.progressPanel1.Description = "Загрузка ...";
            this.progressPanel1.Dock = DockStyle.Fill;
            this.progressPanel1.Name = "progressPanel1";
            // 
            // WaitForm1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(246, 73);
            this.Controls.Add(this.progressPanel1);
            this.Name = "WaitForm1";
            this.Padding = new Padding(7, 5, 7, 2);
            this.Text = "Загрузка";
            this.ResumeLayout(false);
        }
    }
}
