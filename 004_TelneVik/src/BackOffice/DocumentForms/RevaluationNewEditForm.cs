using TelneVik.Data.Models;

namespace TelneVik.BackOffice.DocumentForms
{
    /// <summary>
    /// The header of a revaluation document (see DocumentNewEditForm); null makes a new one.
    /// </summary>
    public class RevaluationNewEditForm : DocumentNewEditForm
    {
        public RevaluationNewEditForm(Data.Document doc)
            : base(doc, DocType.Revaluation, null, "Переоценка")
        {
        }
    }
}
