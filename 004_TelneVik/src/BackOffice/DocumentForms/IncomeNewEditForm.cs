using TelneVik.Data.Models;

namespace TelneVik.BackOffice.DocumentForms
{
    /// <summary>
    /// The header of a income (Приход) document (see DocumentNewEditForm); null makes a new one.
    /// </summary>
    public class IncomeNewEditForm : DocumentNewEditForm
    {
        public IncomeNewEditForm(Data.Document doc)
            : base(doc, DocType.Income, SupplierType.Supplier, "Приход")
        {
        }
    }
}
