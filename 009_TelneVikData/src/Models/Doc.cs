using System;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A document in the document lists (and the header of the income exchange file).
    /// </summary>
    [Serializable]
    public class Doc
    {
        public int ID { get; set; }
        public string Number { get; set; }
        public DateTime? Date { get; set; }
        public int? SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string SettlementCurrency { get; set; }
        public decimal? BaseCurrencyPrice { get; set; }
        public decimal? BasePrice { get; set; }
        public decimal? SellPrice { get; set; }
        /// <summary>For a revaluation: the sum at the prices before it.</summary>
        public decimal? Tag { get; set; }
        public decimal? raznitsaPereotsenki => SellPrice - Tag;
        public DateTime? ActivationDate { get; set; }
        public string Notes { get; set; }
        public bool Synced { get; set; }
    }
}
