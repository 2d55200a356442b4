namespace TelneVik.Models
{
    /// <summary>
    /// A row of the income line form's modifications grid: a variant of the product (size,
    /// colour …) with its own quantity and barcode.
    /// </summary>
    public class ProductModification
    {
        public string Modification { get; set; }
        public decimal Quantity { get; set; }
        public string Barcode { get; set; }
    }
}
