/*
 * Loads the lines of one cheque into Basket objects for the report layer in a single query,
 * through a data context that is disposed when the method returns.
 */
using System.Collections.Generic;
using System.Linq;
using TelneVik.Data.Models;
using TelneVik.Framework.DataBase;

namespace TelneVik.Report.Classes
{
    public static class ChequeHelper
    {
        /// <summary>
        /// The lines of a cheque as the cashier keeps them (quantities and prices per piece); a line
        /// without a price of its own takes its batch's sell price.
        /// </summary>
        public static IEnumerable<Basket> LoadChequeBaskets(int chequeId)
        {
            using (var dbo = ContextManager.GetDboDataContext())
            {
                // ToList runs the query inside the using block; returning the unevaluated query
                // would read from a disposed context. Lines come in ID order, OldQuantity and
                // CurrentQuantity both start at the stored quantity, and a missing product VAT
                // becomes 0. A cheque with no lines gives an empty list.
                return dbo.ChequeBaskets
                    .Where(basket => basket.ChequeID == chequeId)
                    .OrderBy(basket => basket.ID)
                    .Select(basket => new Basket
                    {
                        ID = basket.ID,
                        DocumentBatchID = basket.DocumentBatchID,
                        ProductID = basket.DocumentBatch.ProductID,
                        ProductCode = basket.DocumentBatch.Product.Code,
                        ProductName = basket.DocumentBatch.Product.Name,
                        ProductUnit = basket.DocumentBatch.Product.SingleUnit.Name,
                        PieceUnitName = basket.DocumentBatch.Product.PieceUnit.Name,
                        PieceValue = basket.DocumentBatch.Product.PieceQuantity,
                        Factory = basket.DocumentBatch.Factory.Name,
                        VAT = basket.DocumentBatch.Product.VAT ?? 0,
                        OldQuantity = basket.Quantity,
                        CurrentQuantity = basket.Quantity,
                        SellPrice = basket.SellPrice ?? basket.DocumentBatch.SellPrice,
                        SoldPrice = basket.SoldPrice,
                    })
                    .ToList();
            }
        }
    }
}
