/*
 * Looks up the fiscal record of one document when the form loads and lists its fields in a
 * read-only memo. The constructor stores the document id and type and sets the title, using
 * "Возврат" only for type "refund" and "Продажа" for any other type. SaleView_Load then queries
 * the OFDs table by both keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data;

namespace TelneVik.E_POS.Views
{
    /// <summary>
    /// The fiscal registration of a document ("sale" or "refund"): the virtual till, terminal,
    /// receipt number, fiscal sign, time and the receipt's address, as the fiscal module answered.
    /// </summary>
    public class SaleView : XtraForm
    {
        private readonly int _docId;
        private readonly string _docType;

        private IContainer components;
        private MemoEdit memo_Info;
        private SimpleButton btnOk;

        public SaleView(int docId, string docType)
        {
            InitializeComponent();
            _docId = docId;
            _docType = docType;
            Text = string.Format("{0} № {1}", docType == "refund" ? "Возврат" : "Продажа", docId);
        }

        private void SaleView_Load(object sender, EventArgs e)
        {
            try
            {
                using (var ctx = new dboDataContext(Session.ConnectionString))
                {
                    // When several records match, descending ID order picks the newest, so with
                    // IDs 4 and 9 record 9 is shown.
                    var ofd = ctx.OFDs.Where(f => f.DocID == _docId && f.DocType == _docType).OrderByDescending(o => o.ID).FirstOrDefault();
                    if (ofd == null)
                    {
                        memo_Info.Text = "Документ не зарегистрирован в фискальном модуле.";
                        return;
                    }

                    // A null field appears as nothing after its label, because string
                    // concatenation treats null as empty.
                    memo_Info.Text = string.Join(Environment.NewLine,
                        "Виртуальная касса: " + ofd.VCNumber,
                        "Терминал: " + ofd.TerminalId,
                        "Номер чека: " + ofd.ReceiptSeq,
                        "Фискальный признак: " + ofd.FiscalSign,
                        "Время: " + ofd.DateTime,
                        "Чек: " + ofd.QrCodeURL);
                }
            }
            catch (Exception ex)
            {
                // A failed connection or query is shown in the memo instead of being thrown, so
                // the form still opens.
                memo_Info.Text = ex.Message;
            }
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
            this.memo_Info = new MemoEdit();
            this.btnOk = new SimpleButton();
            ((ISupportInitialize)(this.memo_Info.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memo_Info
            // 
            this.memo_Info.Location = new Point(12, 12);
            this.memo_Info.Name = "memo_Info";
            this.memo_Info.Properties.ReadOnly = true;
            this.memo_Info.Size = new Size(460, 150);
            this.memo_Info.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(363, 174);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 29);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // SaleView
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(484, 215);
            this.Controls.Add(this.memo_Info);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaleView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.SaleView_Load);
            ((ISupportInitialize)(this.memo_Info.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
