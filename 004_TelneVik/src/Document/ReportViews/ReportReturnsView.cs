/*
 * Combines two kinds of customer return from the period into one grid, using the product history
 * columns. One kind is the activated lines of return-from-customer documents, the other the
 * negative lines of paid cheques.
 */
using System.Linq;
using TelneVik.BackOffice.ReportViews;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Возвраты: what customers brought back in the period, by return document (the sold cheque's
    /// number) and by return line of a cheque, at the price paid back.
    /// </summary>
    public class ReportReturnsView : ReportViewBase
    {
        public ReportReturnsView() : base("Возвраты")
        {
            AddColumns(ReportCashierProductHistoryView.Columns);
        }

        protected override object GetRows()
        {
            using (var db = Program.GetDboDataContext())
            {
                var dateFrom = From;
                var dateTill = Till;
                // Document lines show under the cheque number kept in the document's ParentID, or
                // 0 without one. They are priced at their base price as both list and paid price.
                // The date filter excludes lines that were never activated, so
                // ActivationDate.Value always has a value.
                var documents = db.DocumentBatches
                    .Where(w => w.Document.TypeID == (int)Data.Models.DocType.ReturnFromCustomer && w.ActivationDate >= dateFrom && w.ActivationDate < dateTill)
                    .Select(s => new BasketDisplay
                    {
                        ID = s.ID,
                        ChequeNumber = s.Document.ParentID ?? 0,
                        ChequeDate = s.ActivationDate.Value,
                        DocumentBatchID = s.ID,
                        ProductID = s.ProductID,
                        ProductName = s.Product.Name,
                        Unit = s.Product.SingleUnit.Name,
                        PieceValue = s.Product.PieceQuantity,
                        CurrentQuantity = s.Quantity,
                        SellPrice = s.BasePrice,
                        SoldPrice = s.BasePrice
                    }).ToList();
                // Sign -1 turns the negative return quantities positive to match the document
                // lines, e.g. -2 shows as 2.
                var lines = ReportCashierProductHistoryView.ToDisplay(db.ChequeBaskets.Where(w => w.Quantity < 0 && w.Cheque.IsPaid
                    && w.Cheque.CreatedDate >= dateFrom && w.Cheque.CreatedDate < dateTill), -1).ToList();
                // Both parts are in memory at this point, so the merged list is sorted once by
                // date.
                return documents.Concat(lines).OrderBy(o => o.ChequeDate).ToList();
            }
        }
    }
}
