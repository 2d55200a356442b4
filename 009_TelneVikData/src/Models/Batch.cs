using System;
using System.Collections.Generic;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A stock batch as the cashier and the batch selectors show it: a row of Batchs with its
    /// document batch. Two rows are the same batch when their DocumentBatchID is the same; the
    /// cashier finds a grid row for a changed batch by that.
    /// </summary>
    public class Batch
    {
        public int ID { get; set; }
        /// <summary>Batchs.ID; the rows of one group share it.</summary>
        public int BatchID { get; set; }
        public int DocumentBatchID { get; set; }
        public int ProductID { get; set; }
        public int? ProductCode { get; set; }
        public int? PLU { get; set; }
        public string ProductName { get; set; }
        public string OnlyProductName { get; set; }
        public string Modification { get; set; }
        public string ProductGroupName { get; set; }
        public string UnitName { get; set; }
        public string PieceUnitName { get; set; }
        public int PieceValue { get; set; }
        public string CountryName { get; set; }
        public string FactoryName { get; set; }
        public int? SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string SertificateSeries { get; set; }
        public string Barcode { get; set; }
        public string Notes { get; set; }
        public decimal? CurrentQuantity { get; set; }
        public decimal? BasePrice { get; set; }
        public decimal? SellPrice { get; set; }
        public decimal? WholeSellPrice { get; set; }
        public decimal? MaxPrice { get; set; }
        /// <summary>Products.MinQny: below it the stock list shows the rest in red.</summary>
        public decimal? MinQnt { get; set; }
        public DateTime? ExpireDate { get; set; }
        public DateTime ActivationDate { get; set; }
        public bool IsActive { get; set; }
        public List<Batch> Detail { get; set; }

        public decimal? SellSum => SellPrice * CurrentQuantity;
        /// <summary>Mark-up over the buy price as a fraction (the grid shows it as a percent).</summary>
        public decimal? ExtraCharge => BasePrice > 0 ? (SellPrice - BasePrice) / BasePrice : null;

        /// <summary>A copy of the row (the selector splits a batch into packs and pieces).</summary>
        public Batch Clone()
        {
            return (Batch)MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            var batch = obj as Batch;
            return batch != null && batch.DocumentBatchID == DocumentBatchID;
        }

        public override int GetHashCode()
        {
            return DocumentBatchID;
        }

        public static bool operator ==(Batch a, Batch b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(Batch a, Batch b)
        {
            return !(a == b);
        }
    }
}
