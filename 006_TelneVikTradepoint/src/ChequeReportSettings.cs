/*
 * Fills a lookup with the cheque layouts from ReportHelper and a memo with the footer text, then
 * shows their stored values. "Пример" previews the chosen layout with a sample cheque. Saving
 * writes both values to SettingManager, persists the system settings and closes the form with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Report;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// "Настройка печати чека": the cheque layout (ReportHelper's list) and the text under the
    /// cheque; "Пример" shows the chosen layout with a sample cheque.
    /// </summary>
    public class ChequeReportSettings : XtraForm
    {
        private LabelControl label_Report;
        private LookUpEdit look_Report;
        private LabelControl label_Footer;
        private MemoEdit memo_Footer;
        private SimpleButton btnTest;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public ChequeReportSettings()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            // The data source has to be set before EditValue so that the stored key can match a
            // row, whose "Key" is the value and "Value" the shown text.
            look_Report.Properties.DataSource = ReportHelper.GetChequeReports();
            look_Report.EditValue = SettingManager.ChequeReport;
            memo_Footer.Text = SettingManager.ChequeReportFooterText;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // If nothing is picked, the saved layout is previewed instead.
            ReportHelper.ShowChegueTestReport(look_Report.EditValue as string ?? SettingManager.ChequeReport);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // If the lookup has no string value, the stored layout is kept, while the footer
                // is still overwritten.
                if (look_Report.EditValue is string report)
                    SettingManager.ChequeReport = report;
                SettingManager.ChequeReportFooterText = memo_Footer.Text;
                SettingManager.SaveSystemSettings();
            }
            catch (Exception ex)
            {
                // A failed save is only logged, and the early return leaves the form open with no
                // DialogResult.
                Logger.LogException(ex);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.label_Report = new LabelControl();
            this.look_Report = new LookUpEdit();
            this.label_Footer = new LabelControl();
            this.memo_Footer = new MemoEdit();
            this.btnTest = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // label_Report
            // 
            this.label_Report.Location = new Point(17, 18);
            this.label_Report.Name = "label_Report";
            this.label_Report.Text = "Шаблон чека:";
            // 
            // look_Report
            // 
            this.look_Report.Location = new Point(130, 15);
            this.look_Report.Name = "look_Report";
            this.look_Report.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Value", "Шаблон") });
            this.look_Report.Properties.DisplayMember = "Value";
            this.look_Report.Properties.ShowHeader = false;
            this.look_Report.Properties.ValueMember = "Key";
            this.look_Report.Size = new Size(260, 22);
            this.look_Report.TabIndex = 0;
            // 
            // label_Footer
            // 
            this.label_Footer.Location = new Point(17, 52);
            this.label_Footer.Name = "label_Footer";
            this.label_Footer.Text = "Текст в конце чека:";
            // 
            // memo_Footer
            // 
            this.memo_Footer.Location = new Point(17, 72);
            this.memo_Footer.Name = "memo_Footer";
            this.memo_Footer.Size = new Size(373, 80);
            this.memo_Footer.TabIndex = 1;
            // 
            // btnTest
            // 
            this.btnTest.Location = new Point(17, 166);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(100, 27);
            this.btnTest.TabIndex = 2;
            this.btnTest.Text = "Пример";
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(184, 166);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 27);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Сохранить";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(290, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            // 
            // ChequeReportSettings
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(407, 207);
            this.Controls.Add(this.label_Report);
            this.Controls.Add(this.look_Report);
            this.Controls.Add(this.label_Footer);
            this.Controls.Add(this.memo_Footer);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChequeReportSettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Настройка печати чека";
            this.ResumeLayout(false);
        }
    }
}
