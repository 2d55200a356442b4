/*
 * Holds a product's nullable ID, its name and MaxPrice.
 */
namespace TelneVik.Data
{
    public class ProductModel
    {
        public int? ID { get; set; }
        public string Name { get; set; }
        public decimal? MaxPrice { get; set; }
    }
}
