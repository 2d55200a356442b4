using TelneVik.Data.Models;

namespace TelneVik.BackOffice.DocumentForms
{
    /// <summary>
    /// The header of a transfer to a branch document (see DocumentNewEditForm); null makes a new one.
    /// </summary>
    public class MoveToNewEditForm : DocumentNewEditForm
    {
        public MoveToNewEditForm(Data.Document doc)
            : base(doc, DocType.Branches, SupplierType.Branch, "Перемещение")
        {
        }
    }
}
