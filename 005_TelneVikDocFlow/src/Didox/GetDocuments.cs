using System;
using System.Collections.Generic;

namespace TelneVik.DocFlow.Didox
{
    /// <summary>
    /// Document list: the filter DidoxClient.GetDocs turns into the query string, and the documents
    /// the service returns. Sums and counts of products come as text with '.' as the separator.
    /// </summary>
    public class GetDocuments
    {
        /// <summary>
        /// Sent as owner: 0 for documents received, 1 for documents sent.
        /// </summary>
        public enum Directions
        {
            Incoming = 0,
            Outgoing = 1
        }

        public class Filter
        {
            public List<string> DocTypes { get; set; } = new List<string>();
            public List<string> DocStatuses { get; set; } = new List<string>();
            public Directions? Direction { get; set; }
            public DateTime? DateFrom { get; set; }
            public DateTime? DateTo { get; set; }
        }

        public class Response
        {
            public List<Document> Data { get; set; }
        }

        public class Document
        {
            public string _id { get; set; }
            /// <summary>
            /// Document number.
            /// </summary>
            public string Name { get; set; }
            public DateTime Doc_Date { get; set; }
            public DocumentJson document_json { get; set; }
            public List<Product> Products { get; set; }
        }

        public class DocumentJson
        {
            public string SellerTin { get; set; }
            public Requisites.CompanyRequisites Seller { get; set; }
        }

        public class Product
        {
            public string Name { get; set; }
            public string Barcode { get; set; }
            public string CatalogCode { get; set; }
            public string BaseSumma { get; set; }
            public string Summa { get; set; }
            public string Count { get; set; }
            public decimal VatRate { get; set; }
            public string Serial { get; set; }
        }
    }
}
