using TelneVik.Data.Models;

namespace TelneVik.BackOffice.DocumentForms
{
    /// <summary>
    /// The header of a return to a supplier document (see DocumentNewEditForm); null makes a new one.
    /// </summary>
    public class ReturnNewEditForm : DocumentNewEditForm
    {
        public ReturnNewEditForm(Data.Document doc)
            : base(doc, DocType.ReturnToSupplier, SupplierType.Supplier, "Возврат поставщику")
        {
        }
    }
}
