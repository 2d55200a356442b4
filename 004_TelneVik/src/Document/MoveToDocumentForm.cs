using TelneVik.Data.Models;

namespace TelneVik.Document
{
    /// <summary>
    /// A transfer to a branch (Перемещение): a return whose contractor is a branch
    /// (ReturnToSupplierDocumentForm); the branch receives it at its next synchronisation.
    /// </summary>
    public class MoveToDocumentForm : ReturnToSupplierDocumentForm
    {
        public MoveToDocumentForm(int docId)
            : base(docId, DocType.Branches)
        {
        }
    }
}
