namespace TelneVik.Data.Models
{
    /// <summary>
    /// A row of a reference list (products, groups, units, suppliers…).
    /// </summary>
    public class Reference
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int? GroupID { get; set; }
        public string GroupName { get; set; }
        public string UnitName { get; set; }
        public int? PLU { get; set; }
        public decimal? MaxPrice { get; set; }
        public string Modifications { get; set; }
        public string Mark { get; set; }
        public string IdentityCode { get; set; }
        public byte? VAT { get; set; }
    }
}
