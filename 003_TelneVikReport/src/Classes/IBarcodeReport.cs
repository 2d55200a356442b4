namespace TelneVik.Report.Classes
{
    /// <summary>
    /// A barcode or price label layout: one label per row of MyBarCode.DataSource.
    /// </summary>
    public interface IBarcodeReport
    {
        void SetDataSource(MyBarCode source);
    }
}
