namespace TelneVik.Sync.Services
{
    /// <summary>
    /// Documents.SyncType: how a document came from the sync server. A transfer from another
    /// branch arrives as an income of type Move.
    /// </summary>
    public enum SyncTypes
    {
        None = 0,
        Move = 1,
        Reprice = 2,
    }

    /// <summary>
    /// Suppliers.TypeID: an outside supplier, or one of the company's own branches.
    /// </summary>
    public enum ClientType
    {
        Supplier = 0,
        Prop = 1,
    }

    /// <summary>
    /// Documents.TypeID of the documents the sync reads and writes: a transfer to a branch is a
    /// return to supplier whose supplier is a branch, and arrives there as an income.
    /// </summary>
    public enum DocumentTypeEnum
    {
        Income = 1,
        ReturnToSupplier = 8,
    }
}
