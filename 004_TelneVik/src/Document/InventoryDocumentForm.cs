using TelneVik.Data.Models;

namespace TelneVik.Document
{
    /// <summary>
    /// A stocktake (Инвентаризация): the batches counted, each line's quantity the count, which
    /// activation makes the batch's stock (ReturnToSupplierDocumentForm). Without a document ID a
    /// new one is made.
    /// </summary>
    public class InventoryDocumentForm : ReturnToSupplierDocumentForm
    {
        public InventoryDocumentForm(int? docId)
            : base(docId ?? CreateDocument(DocType.Inventory), DocType.Inventory)
        {
        }

        public int? DocumentID => DocumentId;
    }
}
