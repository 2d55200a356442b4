namespace TelneVik.Data
{
    /// <summary>
    /// What the managers need to know of the cashier window that calls them.
    /// </summary>
    public interface IState
    {
        int CashierId { get; }
        int SessionId { get; }
        string UserName { get; }
        string ConnectionString { get; }
    }
}
