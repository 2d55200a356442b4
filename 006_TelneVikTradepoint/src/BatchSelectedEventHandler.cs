namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Carries the DocumentBatchID of the batch the cashier picked from the stock list.
    /// </summary>
    public delegate void BatchSelectedEventHandler(int id);
}
