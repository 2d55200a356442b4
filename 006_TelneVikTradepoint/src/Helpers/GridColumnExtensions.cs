using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace TelneVik.Tradepoint.Helpers
{
    public static class GridColumnExtensions
    {
        /// <summary>
        /// Shows the column's values as the cashier's sums are shown ("#,0.##", or format) and
        /// returns the column.
        /// </summary>
        public static GridColumn Formatted(this GridColumn column, string format = "#,0.##")
        {
            column.DisplayFormat.FormatType = format.StartsWith("#") ? FormatType.Numeric : FormatType.DateTime;
            column.DisplayFormat.FormatString = format;
            return column;
        }
    }
}
