using TelneVik.Data.Models;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// A return of a batch from the stock list that no cheque line is known for: the quantity in
    /// units and pieces and the price of a unit, as a cheque line is entered. The line comes with
    /// the price of a unit (the stock list's) and goes back with it.
    /// </summary>
    public class ReturnBatchDetailView : ChegueBasketDetailView
    {
        public ReturnBatchDetailView(Basket basket) : base(PiecePrice(basket), 0)
        {
            Text = "Возврат товара";
        }

        // The line dialog shows a piece price times the pieces of a unit.
        private static Basket PiecePrice(Basket basket)
        {
            if (basket.PieceValue > 1)
                basket.SellPrice = basket.SellPrice / basket.PieceValue;
            return basket;
        }
    }
}
