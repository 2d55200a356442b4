namespace TelneVik.Tasnif
{
    /// <summary>
    /// A classifier item chosen from a search result, from which the income line form creates a new product
    /// (MxikCode goes to the product's IdentityCode, the package to PackageCode/PackageName).
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Код ИКПУ
        /// </summary>
        public string MxikCode { get; set; }

        /// <summary>
        /// Название
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Штрих код
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// Код упаковки
        /// </summary>
        public int? PackageCode { get; set; }

        /// <summary>
        /// Упаковка
        /// </summary>
        public string PackageName { get; set; }
    }
}
