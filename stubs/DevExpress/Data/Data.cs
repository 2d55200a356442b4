// Stand-in for DevExpress (not the real library): the data-side enums and the custom summary event of the grid.
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    /// <summary>One step of a custom summary: Start, then Calculate for every row, then Finalize.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(CustomSummaryProcess summaryProcess, object item, int rowHandle, object fieldValue, object totalValue)
        {
            SummaryProcess = summaryProcess; Item = item; RowHandle = rowHandle; FieldValue = fieldValue; TotalValue = totalValue;
        }

        public CustomSummaryProcess SummaryProcess { get; }
        /// <summary>The summary item being computed.</summary>
        public object Item { get; }
        public int RowHandle { get; }
        public object FieldValue { get; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

// Namespaces the code names in using directives only; nothing of them is called.
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.Data.PLinq.Helpers { internal static class NamespaceMarker { } }
