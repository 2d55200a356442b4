using System;
using System.Collections.Generic;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// The income exchange file (*.telnevik, BinaryFormatter): a document's header, its lines and
    /// the products they name. The back office exports and imports it; the cashier reads its lines
    /// into a cheque. Every type in it lives in this assembly or the core library.
    /// </summary>
    [Serializable]
    public class ImportExportIncomeDocument
    {
        public Doc Document { get; set; }
        public List<DocBatch> Items { get; set; }
        public List<ProductForImport> Products { get; set; }
    }

    /// <summary>
    /// A product of the exchange file; a line finds its product by ID == DocBatch.ProductID. The
    /// importing side matches it by Name and PieceQuantity.
    /// </summary>
    [Serializable]
    public class ProductForImport
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int PieceQuantity { get; set; }
        public decimal? MaxPrice { get; set; }
        public string SingleUnitName { get; set; }
        public string PieceUnitName { get; set; }
    }
}
