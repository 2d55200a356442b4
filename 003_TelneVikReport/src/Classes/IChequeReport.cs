namespace TelneVik.Report.Classes
{
    /// <summary>
    /// A cheque layout: ReportHelper binds the sale to it before showing or printing it.
    /// </summary>
    public interface IChequeReport
    {
        void SetDataSource(ChegueSource source);
    }
}
