/*
 * Lets a user review and send a document request through a Didox client. The constructor takes the
 * seller's requisites from the client, copies its tax id into the request and its product list,
 * then binds the request and its nested parts to the designer's binding sources. If no client is
 * available, it returns before binding. The send button commits pending edits, sends the request
 * and logs any response. It sets DialogResult to OK only when the response id is not blank.
 */
using System;
using System.Windows.Forms;

using TelneVik.DocFlow.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace TelneVik.DocFlow.Didox
{
    public partial class DidoxSendDocumentForm : XtraForm
    {
        private readonly IWaiter _waiter;
        private readonly ILogger _logger;
        private SendDocument.Request _doc;

        public SendDocument.Response Response { get; private set; }

        public DidoxSendDocumentForm(IWaiter waiter, ILogger logger, SendDocument.Request doc)
        {
            this.InitializeComponent();

            _waiter = waiter;
            _logger = logger;
            _doc = doc;

            var client = DidoxDI.GetClient();
            if (client == null)
                return;
            var r = client.GetRequisites();

            _doc.SellerTin = r.TaxId;
            _doc.Seller = r;
            _doc.ProductList.Tin = r.TaxId;

            look_DocType.Properties.DataSource = DocumentType.Refs;
            documentBindingSource.DataSource = _doc;
            productListBindingSource.DataSource = _doc.ProductList;
            facturaEmpowermentDocBindingSource.DataSource = _doc.FacturaEmpowermentDoc;
            itemReleasedDocBindingSource.DataSource = _doc.ItemReleasedDoc;
        }

        private void button_Send_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _waiter.Show();

                var client = DidoxDI.GetClient();
                if (client == null)
                    return;

                // EndEdit pushes values still held in editors into _doc, so the last typed value
                // is included in the send.
                productListBindingSource.EndEdit();
                documentBindingSource.EndEdit();
                facturaEmpowermentDocBindingSource.EndEdit();
                itemReleasedDocBindingSource.EndEdit();

                Response = client.SendDocument(_doc);
                if (Response != null)
                    _logger.LogMessage("Ответ от Didox: " + Response._id, Response.Content);
                // A response with a blank id leaves the form open, so the user can correct the
                // request and send again.
                if (Response != null && !string.IsNullOrWhiteSpace(Response._id))
                    DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on the early return when no client is available and when an exception is
                // rethrown, so the waiter is always hidden.
                _waiter.Hide();
            }
        }

    }
}
