using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TelneVik.Data.Managers
{
    public static class ChequeManager
    {
        /// <summary>
        /// Opens a new unpaid cheque of the session. priceType 0 sells at retail prices, 1 at
        /// wholesale; parentDocId is the sold cheque a return cheque refers to.
        /// </summary>
        public static Cheque AddNewCheque(int userId, int sessionId, dboDataContext db, byte priceType, int? customerId, int? parentDocId)
        {
            var now = DateTime.Now;
            var cheque = new Cheque
            {
                UserID = userId,
                SessionID = sessionId,
                PriceType = priceType,
                CustomerId = customerId,
                ParentID = parentDocId,
                CreatedDate = now,
                ModifiedDate = now
            };
            db.Cheques.InsertOnSubmit(cheque);
            db.SubmitChanges();
            return cheque;
        }

        /// <summary>
        /// Deletes an unpaid cheque with its lines; what its lines took goes back to stock.
        /// batchs gets the stock batches as they are after that. A paid cheque is never deleted.
        /// With showMessageBox the cashier confirms first and is told why a cheque stays.
        /// </summary>
        public static bool DeleteCheque(IState state, int chequeId, out List<Models.Batch> batchs, dboDataContext db, bool showMessageBox)
        {
            batchs = new List<Models.Batch>();
            var cheque = db.Cheques.FirstOrDefault(f => f.ID == chequeId);
            if (cheque == null)
                return false;

            if (cheque.IsPaid)
            {
                if (showMessageBox)
                    MessageBox.Show("Чек оплачен, его нельзя удалить.", "Удаление чека", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            var baskets = cheque.ChequeBaskets.ToList();
            if (showMessageBox && baskets.Count > 0
                && MessageBox.Show(string.Format("Удалить чек № {0}?", chequeId), "Удаление чека", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;

            foreach (var basket in baskets)
                ChequeBasketManager.ReturnToStock(basket, batchs);

            db.ChequeBaskets.DeleteAllOnSubmit(baskets);
            db.ChequePayments.DeleteAllOnSubmit(cheque.ChequePayments);
            db.Cheques.DeleteOnSubmit(cheque);
            db.SubmitChanges();
            return true;
        }
    }
}
