using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.DocFlow.Services;

namespace TelneVik.DocFlow.Didox
{
    /// <summary>
    /// Документы Didox: the documents of the types in DocumentType.Refs for the chosen direction
    /// and dates (a blank date does not limit the list), with the lines of the focused one.
    /// Import raises OnImportDocument with the focused document; the caller makes its own
    /// document of it.
    /// </summary>
    public partial class DidoxDocumentsForm : XtraForm
    {
        private readonly IWaiter _waiter;

        public event ImportDocumentEventHandler OnImportDocument;

        public DidoxDocumentsForm(IWaiter waiter)
        {
            InitializeComponent();

            _waiter = waiter;
            radio_Direction.EditValue = GetDocuments.Directions.Incoming;
        }

        private void DidoxDocumentsForm_Shown(object sender, EventArgs e)
        {
            LoadDocuments();
        }

        private void LoadDocuments()
        {
            try
            {
                _waiter.Show();

                // A refused sign-in has already been shown by the client's logger.
                var client = DidoxDI.GetClient();
                if (client == null)
                    return;

                var filter = new GetDocuments.Filter
                {
                    DocTypes = DocumentType.Refs.Select(t => t.Id.ToString("000")).ToList(),
                    Direction = (GetDocuments.Directions)radio_Direction.EditValue,
                    DateFrom = date_From.EditValue as DateTime?,
                    DateTo = date_To.EditValue as DateTime?
                };

                documentBindingSource.DataSource = client.GetDocs(filter) ?? new List<GetDocuments.Document>();
                ShowProducts();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Didox", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _waiter.Hide();
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowProducts();
        }

        private void ShowProducts()
        {
            productBindingSource.DataSource = (gridView1.GetFocusedRow() as GetDocuments.Document)?.Products ?? new List<GetDocuments.Product>();
        }

        private void button_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadDocuments();
        }

        private void button_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var doc = gridView1.GetFocusedRow() as GetDocuments.Document;
            if (doc == null)
                return;

            OnImportDocument?.Invoke(doc);
        }
    }
}
