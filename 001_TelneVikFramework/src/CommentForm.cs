/*
 * A modal note editor. OK and Cancel close it through their DialogResult, and the caller reads
 * Comments afterwards.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace TelneVik.Framework
{
    /// <summary>
    /// Edits a note. Comments holds the edited text; callers save it when the dialog returns OK.
    /// </summary>
    public class CommentForm : XtraForm
    {
        private MemoEdit memoComments;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public CommentForm(string comments)
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
            memoComments.Text = comments;
        }

        public string Comments
        {
            // Reads the memo live, so after Cancel it still returns the edited text; only the
            // dialog result tells the two apart.
            get { return memoComments.Text; }
        }

        private void InitializeComponent()
        {
            this.memoComments = new MemoEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // memoComments
            // 
            this.memoComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoComments.Location = new Point(12, 12);
            this.memoComments.Name = "memoComments";
            this.memoComments.Size = new Size(400, 160);
            this.memoComments.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(206, 182);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Сохранить";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(312, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // CommentForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(424, 221);
            this.Controls.Add(this.memoComments);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "CommentForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Комментарий";
            this.ResumeLayout(false);
        }
    }
}
