namespace TelneVik.Report
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting.Preview;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Shows a report in a document viewer, from which it is printed or saved.
    /// </summary>
    public class PrintForm : XtraForm
    {
        private DocumentViewer documentViewer1;
        private XtraReport report;

        public PrintForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The report shown; it is rendered over its data when set.
        /// </summary>
        public XtraReport Report
        {
            get { return this.report; }
            set
            {
                this.report = value;
                this.report.CreateDocument();
                this.documentViewer1.DocumentSource = this.report;
            }
        }

        private void InitializeComponent()
        {
            this.documentViewer1 = new DocumentViewer();
            this.SuspendLayout();
            this.documentViewer1.Dock = DockStyle.Fill;
            this.documentViewer1.Name = "documentViewer1";
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.documentViewer1);
            this.Name = "PrintForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Печать";
            this.ResumeLayout(false);
        }
    }
}
