using System.Linq;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Reads the marking label (GS1 DataMatrix) of a labelled product: "01", the 14-digit GTIN,
    /// "21" and the serial number, then further groups. The scanner may send the application
    /// identifiers in brackets, "(01)…(21)…".
    /// </summary>
    public static class LabelParser
    {
        private const int GtinLength = 14;

        /// <summary>
        /// True when the scan is a marking label; barcode is then the product's barcode from its
        /// GTIN: a GTIN with a leading zero is an EAN-13, e.g. 04601234567893 gives
        /// 4601234567893. A plain EAN-13 or scale label is no marking label.
        /// </summary>
        public static bool TryParse(string label, out string barcode)
        {
            barcode = null;
            if (string.IsNullOrWhiteSpace(label))
                return false;

            var code = label.Trim().Replace("(", "").Replace(")", "");
            // The GTIN group comes first and the serial number group must follow it.
            if (code.Length <= 2 + GtinLength + 2 || !code.StartsWith("01"))
                return false;

            var gtin = code.Substring(2, GtinLength);
            if (!gtin.All(char.IsDigit) || code.Substring(2 + GtinLength, 2) != "21")
                return false;

            barcode = gtin.StartsWith("0") ? gtin.Substring(1) : gtin;
            return true;
        }
    }
}
