namespace TelneVik.Data
{
    /// <summary>
    /// Documents.TypeID as the cashier reads it (see Models.DocType): a sale is an expense, a
    /// produced batch comes from its parent batch.
    /// </summary>
    public enum DocumentType
    {
        Income = 1,
        Expence = 2,
        Production = 6,
    }

    /// <summary>
    /// Documents.TypeID as the fiscal module reads it: a return from a customer.
    /// </summary>
    public enum EDocumentType
    {
        ReturnDoc = 5,
    }
}
