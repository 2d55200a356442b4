using TelneVik.Data.Models;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// The old turnover report reads Documents.TypeID through DocumentType.DocumentTypes (its own
    /// namespace, so it comes before the cashier's TelneVik.Data.DocumentType there); C# has
    /// no alias for a nested name, so this class carries the one enum, Models.DocType, under it.
    /// </summary>
    public static class DocumentType
    {
        public static class DocumentTypes
        {
            public const DocType BuyDocument = DocType.Income;
            public const DocType WriteOff = DocType.WriteOff;
            public const DocType CostModification = DocType.Revaluation;
            public const DocType ReturnFromCustomer = DocType.ReturnFromCustomer;
            public const DocType ReturnToSupplier = DocType.ReturnToSupplier;
        }
    }
}
