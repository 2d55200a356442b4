/*
 * Lists the paid cheque lines of the period, optionally for one active product, oldest cheque
 * first. GetRows filters the baskets and passes them with sign 1 to ToDisplay, which projects them
 * into BasketDisplay rows. The returns report reuses ToDisplay with sign -1 and the Columns array,
 * so both reports fill the same grid layout.
 */
using System.Linq;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.ReportViews;
using TelneVik.Data;
using TelneVik.Data.Models;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Движение товаров: the cheque lines of a product (or of all) in the period, a return as a
    /// negative quantity.
    /// </summary>
    public class ReportCashierProductHistoryView : ReportViewBase
    {
        private readonly LookUpEdit _product;

        public ReportCashierProductHistoryView() : base("Движение товаров")
        {
            // Only active products can be chosen, each offered as a Reference of ID and name.
            _product = AddLookUp("Товар", db => db.Products.Where(w => w.IsActive).Select(s => new Reference { ID = s.ID, Name = s.Name }));
            AddColumns(Columns);
        }

        /// <summary>
        /// Pairs of BasketDisplay property and caption; the returns report uses this array too, so
        /// a change here changes both grids.
        /// </summary>
        internal static readonly string[] Columns = { "ChequeDate", "Дата", "ChequeNumber", "№ чека", "ProductName", "Товар", "Unit", "Ед. изм.",
            "QuantityForDisplay", "Кол-во", "SellPriceDisplay", "Цена", "DiscountPercentage", "Скидка, %", "Summ", "Сумма" };

        protected override object GetRows()
        {
            using (var db = Program.GetDboDataContext())
            {
                var dateFrom = From;
                var dateTill = Till;
                // With nothing chosen the product is null, and the test below then passes every
                // line.
                var product = Id(_product);
                return ToDisplay(db.ChequeBaskets.Where(w => w.Cheque.IsPaid && w.Cheque.CreatedDate >= dateFrom && w.Cheque.CreatedDate < dateTill
                    && (product == null || w.DocumentBatch.ProductID == product)), 1).ToList();
            }
        }

        /// <summary>
        /// Cheque lines as the reports show them; sign turns the quantity round (1 or -1).
        /// </summary>
        internal static IQueryable<BasketDisplay> ToDisplay(IQueryable<ChequeBasket> baskets, int sign)
        {
            // A line with no price of its own takes the batch's sell price as its list price. The
            // quantity is multiplied by sign, e.g. a returned -2 shows as 2 with sign -1.
            return baskets.OrderBy(o => o.Cheque.CreatedDate).Select(s => new BasketDisplay
            {
                ID = s.ID,
                ChequeNumber = s.ChequeID,
                ChequeDate = s.Cheque.CreatedDate,
                DocumentBatchID = s.DocumentBatchID,
                ProductID = s.DocumentBatch.ProductID,
                ProductName = s.DocumentBatch.Product.Name,
                Unit = s.DocumentBatch.Product.SingleUnit.Name,
                PieceValue = s.DocumentBatch.Product.PieceQuantity,
                CurrentQuantity = sign * s.Quantity,
                SellPrice = s.SellPrice ?? s.DocumentBatch.SellPrice,
                SoldPrice = s.SoldPrice,
                DiscountPercentage = s.DiscountPercentage
            });
        }
    }
}
