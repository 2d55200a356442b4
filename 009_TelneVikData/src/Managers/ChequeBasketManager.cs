using System;
using System.Collections.Generic;
using System.Linq;

namespace TelneVik.Data.Managers
{
    /// <summary>
    /// The lines of an unpaid cheque. A sale line takes its quantity (in pieces) from the stock of
    /// its batch (Batchs.CurrentQuantity) when it is added, and gives it back when it is lowered or
    /// deleted. A return line has a negative quantity and goes back to stock only when the cheque is
    /// paid. The Models.Batch handed back is the batch as it is after the change: the cashier shows
    /// its rest from it.
    /// </summary>
    public static class ChequeBasketManager
    {
        /// <summary>
        /// Sells quantity pieces of a batch on the cheque at price (per piece), adding to a line of the
        /// same batch and price unless the line is labelled. With checkExpiry an expired batch is
        /// refused.
        /// </summary>
        public static bool AddBasket(int chequeId, int documentBatchId, out Models.Batch batch, dboDataContext db, bool checkExpiry, int quantity, decimal? price, string label)
        {
            batch = null;
            var stock = db.Batches.FirstOrDefault(f => f.DocumentBatchID == documentBatchId);
            if (stock == null || quantity <= 0)
                return false;

            if (checkExpiry && stock.ExpireDate.HasValue && stock.ExpireDate.Value.Date < DateTime.Today)
                throw new Exception(string.Format("Срок годности товара истёк {0:dd.MM.yyyy}. Продажа запрещена.", stock.ExpireDate.Value));

            var basket = string.IsNullOrEmpty(label)
                ? db.ChequeBaskets.Where(w => w.ChequeID == chequeId && w.DocumentBatchID == documentBatchId && w.ParentID == null && w.Quantity > 0).ToList()
                    .FirstOrDefault(f => f.SellPrice == price && string.IsNullOrEmpty(f.Label))
                : null;
            if (basket == null)
            {
                basket = new ChequeBasket
                {
                    ChequeID = chequeId,
                    DocumentBatchID = documentBatchId,
                    SellPrice = price,
                    SoldPrice = price ?? stock.DocumentBatch.SellPrice,
                    Label = label
                };
                db.ChequeBaskets.InsertOnSubmit(basket);
            }

            basket.Quantity += quantity;
            Take(stock, quantity);
            db.SubmitChanges();

            batch = ToModel(stock);
            return true;
        }

        /// <summary>
        /// Sets the quantity of a line. A sale line gets more only as far as its batch has stock;
        /// difference is the part it could not take (for other batches of the product). Zero or
        /// less deletes a sale line.
        /// </summary>
        public static bool UpdateBasketQuantity(IState state, int basketId, int quantity, out Models.Batch batch, out int difference, string connectionString)
        {
            batch = null;
            difference = 0;
            using (var db = new dboDataContext(connectionString))
            {
                var basket = db.ChequeBaskets.FirstOrDefault(f => f.ID == basketId);
                if (basket == null || basket.Cheque.IsPaid || basket.Quantity == quantity)
                    return false;

                var stock = basket.DocumentBatch.Batch;
                if (basket.Quantity < 0)
                {
                    // A return line takes nothing from stock until the cheque is paid.
                    basket.Quantity = quantity;
                }
                else if (quantity <= 0)
                {
                    Take(stock, -basket.Quantity);
                    db.ChequeBaskets.DeleteOnSubmit(basket);
                }
                else if (quantity < basket.Quantity)
                {
                    Take(stock, quantity - basket.Quantity);
                    basket.Quantity = quantity;
                }
                else
                {
                    var taken = Math.Min(quantity - basket.Quantity, Math.Max(stock.CurrentQuantity, 0));
                    difference = quantity - basket.Quantity - taken;
                    if (taken == 0)
                        return false;
                    Take(stock, taken);
                    basket.Quantity += taken;
                }

                db.SubmitChanges();
                batch = ToModel(stock);
                return true;
            }
        }

        /// <summary>
        /// Deletes lines of an unpaid cheque; what they took goes back to stock and the batches
        /// changed are added to batchs.
        /// </summary>
        public static void DeleteBasketsFromCheque(IState state, int chequeId, int[] basketIds, dboDataContext db, ref List<Models.Batch> batchs)
        {
            if (batchs == null)
                batchs = new List<Models.Batch>();

            var baskets = db.ChequeBaskets.Where(w => w.ChequeID == chequeId && !w.Cheque.IsPaid && basketIds.Contains(w.ID)).ToList();
            foreach (var basket in baskets)
                ReturnToStock(basket, batchs);

            db.ChequeBaskets.DeleteAllOnSubmit(baskets);
            db.SubmitChanges();
        }

        /// <summary>
        /// Adds to the cheque the return of quantity pieces of a sold line, at the price it was sold
        /// for.
        /// </summary>
        public static bool AddReturnToBasket(int chequeId, int basketId, dboDataContext db, int quantity, decimal? soldPrice)
        {
            var sold = db.ChequeBaskets.FirstOrDefault(f => f.ID == basketId);
            if (sold == null || quantity <= 0)
                return false;

            var price = soldPrice ?? sold.SoldPrice;
            db.ChequeBaskets.InsertOnSubmit(new ChequeBasket
            {
                ChequeID = chequeId,
                DocumentBatchID = sold.DocumentBatchID,
                ParentID = sold.ID,
                Quantity = -quantity,
                SellPrice = price,
                SoldPrice = price,
                Label = sold.Label
            });
            db.SubmitChanges();
            return true;
        }

        /// <summary>
        /// Adds to the cheque a return of quantity pieces of a batch that no cheque line is known
        /// for, at price per piece.
        /// </summary>
        public static bool AddReturnBatchToBasket(int chequeId, int documentBatchId, string connectionString, int quantity, decimal price)
        {
            using (var db = new dboDataContext(connectionString))
            {
                if (quantity <= 0 || !db.DocumentBatches.Any(a => a.ID == documentBatchId))
                    return false;

                db.ChequeBaskets.InsertOnSubmit(new ChequeBasket
                {
                    ChequeID = chequeId,
                    DocumentBatchID = documentBatchId,
                    Quantity = -quantity,
                    SellPrice = price,
                    SoldPrice = price
                });
                db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Gives back to stock what a line took (a return line took nothing) and records the batch.
        /// </summary>
        internal static void ReturnToStock(ChequeBasket basket, List<Models.Batch> batchs)
        {
            var stock = basket.DocumentBatch.Batch;
            if (basket.Quantity > 0 && stock != null)
                Take(stock, -basket.Quantity);
            if (stock != null)
            {
                batchs.RemoveAll(r => r.DocumentBatchID == stock.DocumentBatchID);
                batchs.Add(ToModel(stock));
            }
        }

        /// <summary>
        /// Takes quantity from the stock of a batch (a negative one gives back). A batch sold out is
        /// closed, one with stock again reopened.
        /// </summary>
        private static void Take(Batch stock, int quantity)
        {
            stock.CurrentQuantity -= quantity;
            if (stock.CurrentQuantity <= 0 && stock.DocumentBatch.ClosedDate == null)
                stock.DocumentBatch.ClosedDate = DateTime.Now;
            else if (stock.CurrentQuantity > 0)
                stock.DocumentBatch.ClosedDate = null;
        }

        private static Models.Batch ToModel(Batch stock)
        {
            return new Models.Batch
            {
                BatchID = stock.ID,
                DocumentBatchID = stock.DocumentBatchID,
                ProductID = stock.ProductID,
                CurrentQuantity = stock.CurrentQuantity,
                BasePrice = stock.DocumentBatch.BasePrice,
                SellPrice = stock.SellPrice ?? stock.DocumentBatch.SellPrice,
                WholeSellPrice = stock.WholeSellPrice,
                Barcode = stock.Barcode,
                ExpireDate = stock.ExpireDate,
                ActivationDate = stock.ActivationDate,
                IsActive = stock.IsActive
            };
        }
    }
}
