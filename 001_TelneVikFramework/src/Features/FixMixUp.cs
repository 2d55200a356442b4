using System;
using System.Collections.Generic;
using System.Linq;
using TelneVik.Data;
using TelneVik.Framework.DataBase;

namespace TelneVik.Framework.Features
{
    /// <summary>
    /// Пересортица: with negative sales allowed a batch can be sold below zero while other batches
    /// of the same product still have stock, i.e. the goods sold came from those batches. The
    /// shortage is moved onto the active batches with stock, oldest first; each product's total
    /// stock stays the same.
    /// </summary>
    public class FixMixUp
    {
        private readonly List<int> productIds;

        /// <summary>
        /// productIds: the products to check; null checks every product.
        /// </summary>
        public FixMixUp(List<int> productIds)
        {
            this.productIds = productIds;
        }

        /// <summary>
        /// Returns how many oversold batches were evened out, in full or in part. All changes are
        /// saved together.
        /// </summary>
        public int Fix()
        {
            int count = 0;
            using (dboDataContext db = ContextManager.GetDboDataContext())
            {
                var oversold = db.Batches.Where(w => w.CurrentQuantity < 0);
                if (productIds != null)
                    oversold = oversold.Where(w => productIds.Contains(w.ProductID));

                foreach (var batch in oversold.ToList())
                {
                    var stocks = db.Batches.Where(w => w.ProductID == batch.ProductID && w.IsActive && w.CurrentQuantity > 0)
                        .OrderBy(o => o.ActivationDate).ThenBy(o => o.ID).ToList();
                    bool moved = false;
                    foreach (var stock in stocks)
                    {
                        // A batch already drained for an earlier shortage still reads as in stock
                        // from the database, so its current value decides.
                        int quantity = Math.Min(-batch.CurrentQuantity, stock.CurrentQuantity);
                        if (quantity <= 0)
                            continue;
                        batch.CurrentQuantity += quantity;
                        stock.CurrentQuantity -= quantity;
                        if (stock.CurrentQuantity == 0 && stock.DocumentBatch.ClosedDate == null)
                            stock.DocumentBatch.ClosedDate = DateTime.Now;
                        moved = true;
                        if (batch.CurrentQuantity == 0)
                            break;
                    }
                    if (moved)
                        count++;
                }
                db.SubmitChanges();
            }
            return count;
        }
    }
}
