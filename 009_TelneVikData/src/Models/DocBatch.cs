using System;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A line of a document (income, revaluation, return…). Prices are per single piece and the
    /// quantity is in pieces, so a sum is price × quantity. Serializable: the income exchange file
    /// (ImportExportIncomeDocument) carries its lines as DocBatch.
    /// </summary>
    [Serializable]
    public class DocBatch
    {
        public int ID { get; set; }
        public int? ParentID { get; set; }
        /// <summary>The document's type (Documents.TypeID), as the turnover reports read it.</summary>
        public int? DocTypeID { get; set; }
        public int ChequeBasketID { get; set; }
        public int? ProductID { get; set; }
        public int? ProductCode { get; set; }
        public int? PLU { get; set; }
        public string ProductName { get; set; }
        public string ProductGroupName { get; set; }
        public string Modification { get; set; }
        public int? UnitID { get; set; }
        public string UnitName { get; set; }
        public string PieceUnitName { get; set; }
        public int PieceValue { get; set; }
        public int? CountryID { get; set; }
        public string CountryName { get; set; }
        public int? FactoryID { get; set; }
        public string FactoryName { get; set; }
        public string SupplierName { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Quantity2 { get; set; }
        public decimal? BatchQuantity { get; set; }
        public decimal FactoryPrice { get; set; }
        public decimal? BaseCurrencyPrice { get; set; }
        public decimal? BasePrice { get; set; }
        public decimal? CurrentPrice { get; set; }
        public decimal? SellPrice { get; set; }
        public decimal? CurrentWholeSellPrice { get; set; }
        public decimal? WholeSellPrice { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Volume { get; set; }
        public string Barcode { get; set; }
        public string CertificateNumber { get; set; }
        public string CertificateSeries { get; set; }
        public DateTime? CerttificateDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public DateTime? ActivationDate { get; set; }
        public DateTime? ParentActivationDate { get; set; }
        public bool IsActive { get; set; }
        public bool IsImport { get; set; }
        public string Notes { get; set; }

        public decimal? BaseCurrencySum => BaseCurrencyPrice * Quantity;
        public decimal? BaseSum => BasePrice * Quantity;
        public decimal? CurrentSum => CurrentPrice * Quantity;
        public decimal? SellSum => SellPrice * Quantity;
        /// <summary>The cashier's return form (ReturnGoodsDocumentForm): what the line's customer gets back.</summary>
        public decimal? ReturnSellSum => SellPrice * Quantity;
        public decimal? WeightSum => Weight * Quantity;
        public decimal? VolumeSum => Volume * Quantity;
        /// <summary>Mark-up over the buy price as a fraction, as the grids' "0.00%" shows it: bought 100, sold 125 gives 0.25.</summary>
        public decimal? ExtraCharge => BasePrice > 0 ? (SellPrice - BasePrice) / BasePrice : null;
        public decimal? ExtraChargeByCurrent => CurrentPrice > 0 ? (SellPrice - CurrentPrice) / CurrentPrice : null;

        // The return and write-off grids show prices per pack (price × PieceValue) and split the
        // quantity in pieces into whole packs and the pieces left over; editing either part sets
        // Quantity. 25 pieces at 10 a pack are 2 packs and 5 pieces.
        public decimal? BaseSum2 => BasePrice * Quantity / Pieces;
        public decimal? SellSum2 => SellPrice * Quantity / Pieces;
        public decimal? CurrentQuantityDisplay
        {
            get => Quantity.HasValue ? Math.Floor(Quantity.Value / Pieces) : (decimal?)null;
            set => Quantity = (value ?? 0) * Pieces + (CurrenyPieceQuantityDisplay ?? 0);
        }
        public decimal? CurrenyPieceQuantityDisplay
        {
            get => Quantity % Pieces;
            set => Quantity = (CurrentQuantityDisplay ?? 0) * Pieces + (value ?? 0);
        }
        private int Pieces => PieceValue > 0 ? PieceValue : 1;
    }
}
