namespace TelneVik.Data
{
    /// <summary>
    /// A button of the cashier's express panel: a product (by ID or barcode) or a folder of buttons.
    /// </summary>
    public class Shortcut
    {
        public string Name { get; set; }
        public int? ProductID { get; set; }
        public string Barcode { get; set; }
        public bool IsContainer { get; set; }
        public string BackColor { get; set; }
        public int? WidthZoom { get; set; }
        public byte[] IconBytes { get; set; }
    }
}
