using System;
using System.Collections.Generic;

namespace TelneVik.Sync.Services
{
    /// <summary>
    /// The one call of a sync run ("exchange"): the branch sends its products with their remains,
    /// its documents and cheques not yet synced; the server answers the sync ids of the products
    /// and the documents other branches sent to this one.
    /// </summary>
    internal class Exchange
    {
        public class Request : SyncClient.Request
        {
            public Request(Settings.SyncSettings settings) : base(settings)
            {
            }

            /// <summary>
            /// What this branch calls the two extra line fields sent as Main and Count.
            /// </summary>
            public string MainCaption { get; set; }
            public string CountCaption { get; set; }
            public List<Product> Products { get; set; }
            public List<Document> Documents { get; set; }
            public List<Cheque> Cheques { get; set; }
        }

        public class Response : SyncClient.Response
        {
            /// <summary>
            /// Sync id of each product sent (Id is the branch's own product id). The server keeps
            /// one catalog: a product new to it gets the id of one with a shared barcode, or the
            /// same name, in another branch.
            /// </summary>
            public List<Product> Products { get; set; }
            public List<Document> Documents { get; set; }
        }

        public class Product
        {
            public int Id { get; set; }
            public Guid? SyncId { get; set; }
            public string Name { get; set; }
            public string Barcodes { get; set; }
            public int PieceQuantity { get; set; }
            public byte? VAT { get; set; }
            public string IdentityCode { get; set; }
            public string SingleUnit { get; set; }
            public string PieceUnit { get; set; }
            /// <summary>
            /// Stock in packages (pieces divided by PieceQuantity), by modification.
            /// </summary>
            public List<Remain> Remains { get; set; }
        }

        public class Remain
        {
            public string Modification { get; set; }
            public decimal Quantity { get; set; }
        }

        /// <summary>
        /// A document as the branch sends it; ToBranch names the branch a transfer goes to. The
        /// server delivers it there with Branch (the sender) and the SyncType it arrives as.
        /// </summary>
        public class Document
        {
            public int Id { get; set; }
            public int TypeID { get; set; }
            public int Version { get; set; }
            public string Number { get; set; }
            public DateTime? Date { get; set; }
            public string Supplier { get; set; }
            public string ToBranch { get; set; }
            public string Branch { get; set; }
            public int SyncType { get; set; }
            public string SettlementCurrency { get; set; }
            public decimal CurrencyRate { get; set; }
            public decimal? BaseAmount { get; set; }
            public decimal? SellAmount { get; set; }
            public string Notes { get; set; }
            public List<DocumentItem> Items { get; set; }
        }

        /// <summary>
        /// ProductId is the sender's product; a delivered line carries the Product instead.
        /// Quantity is in pieces.
        /// </summary>
        public class DocumentItem
        {
            public int ProductId { get; set; }
            public Product Product { get; set; }
            public int Quantity { get; set; }
            public string Unit { get; set; }
            public decimal FactoryPrice { get; set; }
            public decimal BasePrice { get; set; }
            public decimal? BaseCurrencyPrice { get; set; }
            public decimal SellPrice { get; set; }
            public decimal? WholeSellPrice { get; set; }
            public string Barcode { get; set; }
            public string Modification { get; set; }
            public string Main { get; set; }
            public string Count { get; set; }
            public DateTime? ExpireDate { get; set; }
        }

        public class Cheque
        {
            public int Id { get; set; }
            public DateTime Date { get; set; }
            public List<ChequeItem> Items { get; set; }
            public List<Payment> Payments { get; set; }
        }

        public class ChequeItem
        {
            public int ProductId { get; set; }
            public string Modification { get; set; }
            public int Quantity { get; set; }
            public int ReturnQuantity { get; set; }
            public decimal SoldPrice { get; set; }
            public decimal DiscountPercentage { get; set; }
        }

        public class Payment
        {
            public int TypeID { get; set; }
            public decimal? Price { get; set; }
            public string Currency { get; set; }
        }
    }
}
