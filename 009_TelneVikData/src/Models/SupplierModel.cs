/*
 * Turns Supplier rows into look-up entries whose Type is a display word in place of the TypeID
 * number.
 */
using System.Collections.Generic;
using System.Linq;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// A supplier or branch in the contractor look-ups.
    /// </summary>
    public class SupplierModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }

    public static class SupplierConvertor
    {
        public static List<SupplierModel> ToModel(List<Supplier> suppliers)
        {
            // Only TypeID 1 (Branch) gives Филиал; 0 or any other value gives Поставщик. A null
            // list throws.
            return suppliers.Select(s => new SupplierModel
            {
                Id = s.ID,
                Name = s.Name,
                Type = s.TypeID == (int)SupplierType.Branch ? "Филиал" : "Поставщик"
            }).ToList();
        }
    }
}
