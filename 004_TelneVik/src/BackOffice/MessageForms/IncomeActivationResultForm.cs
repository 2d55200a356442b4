using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;

namespace TelneVik.BackOffice.MessageForms
{
    /// <summary>
    /// What the activation of an income did, one message a line.
    /// </summary>
    public class IncomeActivationResultForm : XtraForm
    {
        public IncomeActivationResultForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
        }

        public void AddSuccessMessage(string message)
        {
            list_Messages.Items.Add(message);
        }

        private void InitializeComponent()
        {
            list_Messages = new ListBox();
            button_Ok = new SimpleButton();
            SuspendLayout();
            list_Messages.Location = new Point(12, 12);
            list_Messages.Name = "list_Messages";
            list_Messages.Size = new Size(400, 120);
            list_Messages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            button_Ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_Ok.DialogResult = DialogResult.OK;
            button_Ok.Location = new Point(312, 142);
            button_Ok.Name = "button_Ok";
            button_Ok.Size = new Size(100, 28);
            button_Ok.Text = "OK";
            AcceptButton = CancelButton = button_Ok;
            ClientSize = new Size(424, 182);
            Controls.AddRange(new Control[] { list_Messages, button_Ok });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IncomeActivationResultForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Приход";
            ResumeLayout(false);
        }

        private ListBox list_Messages;
        private SimpleButton button_Ok;
    }
}
