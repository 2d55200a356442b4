namespace TelneVik.BackOffice.Revaluation
{
    /// <summary>
    /// Asks only whether the prices re-made by the document's currency rate are rounded.
    /// </summary>
    public class RevaluationChangeForm : RevaluationBulkChangeForm
    {
        public RevaluationChangeForm()
            : base(false)
        {
        }
    }
}
