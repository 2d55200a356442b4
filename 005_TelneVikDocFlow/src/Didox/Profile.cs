namespace TelneVik.DocFlow.Didox
{
    /// <summary>
    /// Company registered under a tax id: the signed-in one (GET profile) or another (GET profile/{tin}).
    /// </summary>
    public class Profile
    {
        public string TaxId { get; set; }
        public string Name { get; set; }
    }
}
