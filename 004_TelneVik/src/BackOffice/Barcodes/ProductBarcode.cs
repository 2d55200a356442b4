/*
 * Holds one product barcode row for display. Each property carries a DisplayName caption that
 * data-bound grids or editors can use as its column header.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;

namespace TelneVik.BackOffice.Barcodes
{
    public class ProductBarcode
    {
        #region Properties

        [DisplayName("Штрих-код")]
        public string Barcode { get; set; }

        [DisplayName("Доп. штрих-коды")]
        public string Barcodes { get; set; }

        [DisplayName("Партия")]
        public int DocBatchId { get; set; }

        [DisplayName("ИД товара")]
        public int ProductId { get; set; }

        [DisplayName("Код товара")]
        public int ProductCode { get; set; }

        [DisplayName("Товар")]
        public string ProductName { get; set; }

        /// <summary>
        /// The n2 format shows two decimals with group separators, so 1234.5 renders as 1,234.50
        /// under an en-US culture.
        /// </summary>
        [DisplayName("Остаток")]
        [DisplayFormat(DataFormatString = "{0:n2}")]
        public decimal Rest { get; set; }

        #endregion
    }
}
