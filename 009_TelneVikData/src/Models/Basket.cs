using System;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A line of a cheque as the cashier shows and prints it (BasketQueries aliases). Quantities are in
    /// single pieces; PieceValue pieces make one unit (e.g. 1000 g in 1 kg).
    /// </summary>
    public class Basket
    {
        public int ID { get; set; }
        public int DocumentBatchID { get; set; }
        public int ProductID { get; set; }
        public int? ProductCode { get; set; }
        public string ProductName { get; set; }
        public string Modification { get; set; }
        public string Mark { get; set; }
        public string IdentityCode { get; set; }
        public string ProductUnit { get; set; }
        public string Unit { get; set; }
        public string PieceUnitName { get; set; }
        public int PieceValue { get; set; }
        public string Factory { get; set; }
        public string SertificateSeries { get; set; }
        public string Label { get; set; }
        public bool LabeledProduct { get; set; }
        public DateTime? ExpireDate { get; set; }
        public decimal VAT { get; set; }

        /// <summary>
        /// The quantity when the line was loaded; CurrentQuantity is what the cashier has made of it.
        /// </summary>
        public int OldQuantity { get; set; }
        public int CurrentQuantity { get; set; }
        public int QuantityForInfo { get; set; }
        public decimal? CurrenyPieceQuantity { get; set; }

        public decimal? SellPrice { get; set; }
        public decimal? SoldPrice { get; set; }
        public decimal? DiscountPercentage { get; set; }

        /// <summary>
        /// Whole units of the quantity: 2500 g with 1000 g per kg gives 2.
        /// </summary>
        public int CurrentQuantityDisplay
        {
            get { return PieceValue > 1 ? CurrentQuantity / PieceValue : CurrentQuantity; }
            set { CurrentQuantity = PieceValue > 1 ? value * PieceValue + CurrenyPieceQuantityDisplay : value; }
        }

        /// <summary>
        /// Loose pieces left over the whole units: 2500 g with 1000 g per kg gives 500.
        /// </summary>
        public int CurrenyPieceQuantityDisplay
        {
            get { return PieceValue > 1 ? CurrentQuantity % PieceValue : 0; }
            set { CurrentQuantity = PieceValue > 1 ? CurrentQuantityDisplay * PieceValue + value : CurrentQuantity; }
        }

        /// <summary>
        /// The price of a whole unit, as the cheque shows it beside CurrentQuantityDisplay.
        /// </summary>
        public decimal? SellPriceDisplay => PieceValue > 1 ? SellPrice * PieceValue : SellPrice;

        public decimal? QuantityForDisplay => PieceValue > 1 ? CurrentQuantity * 1.0m / PieceValue : CurrentQuantity;

        public decimal? SummWithoutDiscount => CurrentQuantity * SellPrice;

        public decimal Summ => CurrentQuantity * (SoldPrice ?? SellPrice) ?? 0;

        public decimal? Discount => SoldPrice.HasValue ? CurrentQuantity * (SellPrice - SoldPrice) : 0;
    }
}
