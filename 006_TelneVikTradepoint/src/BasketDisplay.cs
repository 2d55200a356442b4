using TelneVik.Data.Models;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// A sold cheque line with its cheque date and number, as the return dialog lists it beside
    /// its cheque.
    /// </summary>
    public class BasketDisplay : Basket
    {
        public System.DateTime ChequeDate { get; set; }

        public int ChequeNumber { get; set; }
    }
}
