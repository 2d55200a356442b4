using TelneVik.Data.Models;

namespace TelneVik.Document
{
    /// <summary>
    /// A write-off (Списание): stock batches' goods taken off, as a return to a supplier without
    /// the supplier (ReturnToSupplierDocumentForm). Without a document ID a new one is made.
    /// </summary>
    public class WriteOffDocumentForm : ReturnToSupplierDocumentForm
    {
        public WriteOffDocumentForm(int? docId)
            : base(docId ?? CreateDocument(DocType.WriteOff), DocType.WriteOff)
        {
        }

        public int? DocumentID => DocumentId;
    }
}
