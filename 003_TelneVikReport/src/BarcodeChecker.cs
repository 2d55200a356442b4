namespace TelneVik.Report
{
    using System;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Linq;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Подбор используемого типа штрих-кода
    /// </summary>
    public class BarcodeChecker
    {
        #region Private Fields

        /// <summary>
        /// Штрих-код, который подбирает свой шаблон при печати
        /// </summary>
        private XRBarCode _barcode;

        private readonly Code128Generator code128Generator;

        private readonly EAN13Generator ean13Generator;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Инициализует <see cref="BarcodeChecker"/> для штрих-кода.
        /// </summary>
        /// <param name="barcode">Штрих-код, управляемый этим классом.</param>
        /// <exception cref="System.ArgumentNullException" />
        public BarcodeChecker(XRBarCode barcode)
        {
            // The handler below reads _barcode on every print, so a null barcode is rejected here
            // rather than failing later inside BeforePrint.
            _barcode = barcode ?? throw new ArgumentNullException("barcode");
            // The symbology is chosen on each print pass, not once, because the barcode text can
            // change between prints (for example, per data row).
            _barcode.BeforePrint += _barcode_BeforePrint;

            // Both generators are created once and reused; BeforePrint only switches between them.
            code128Generator = new Code128Generator();
            ean13Generator = new EAN13Generator();
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Подбираем тип штрих-кода в штрих-коде.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PrintEventArgs"/> instance containing the event data.</param>
        private void _barcode_BeforePrint(object sender, PrintEventArgs e)
        {
            // Only a 13-digit text with a correct check digit gets EAN-13. Anything else,
            // including empty text or a wrong check digit, falls back to Code 128, which can
            // encode arbitrary text.
            bool isEan13 = IsValidEan13(_barcode.Text);

            if (isEan13)
            {
                _barcode.Symbology = ean13Generator;
            }
            else
            {
                _barcode.Symbology = code128Generator;
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Проверяет, является ли строка корректным кодом EAN-13.
        /// </summary>
        /// <param name="eanBarcode"></param>
        /// <returns></returns>
        public static bool IsValidEan13(string eanBarcode) => IsValidEan(eanBarcode, 13);

        /// <summary>
        /// Проверяет, является ли строка корректным кодом EAN-12.
        /// </summary>
        /// <param name="eanBarcode"></param>
        /// <returns></returns>
        public static bool IsValidEan12(string eanBarcode) => IsValidEan(eanBarcode, 12);

        /// <summary>
        /// Проверяет, является ли строка корректным кодом EAN-14.
        /// </summary>
        /// <param name="eanBarcode"></param>
        /// <returns></returns>
        public static bool IsValidEan14(string eanBarcode) => IsValidEan(eanBarcode, 14);

        /// <summary>
        /// Проверяет, является ли строка корректным кодом EAN-8.
        /// </summary>
        /// <param name="eanBarcode"></param>
        /// <returns></returns>
        public static bool IsValidEan8(string eanBarcode) => IsValidEan(eanBarcode, 8);

        #endregion Public Methods

        #region Private Methods

        private static bool IsValidEan(string eanBarcode, int length)
        {
            // A null, blank or wrong-length text is never valid, so no parsing is attempted.
            if (string.IsNullOrWhiteSpace(eanBarcode) || eanBarcode.Length != length)
            {
                return false;
            }

            // Only the ASCII digits '0'..'9' pass. This guarantees that the int.Parse calls below
            // cannot throw.
            if (eanBarcode.Any(c => c < '0' || c > '9'))
            {
                return false;
            }

            var eanCode = eanBarcode.Select(c => int.Parse(c.ToString(CultureInfo.InvariantCulture))).ToArray();
            // The weights alternate 3 and 1 so that the digit right before the check digit always
            // gets weight 3. For an even length, the first digit gets 3; for an odd length such as
            // 13, the first digit gets 1.
            int mul1 = length % 2 == 0 ? 3 : 1;
            int mul2 = mul1 == 3 ? 1 : 3;
            // Example for 4006381333931: the first 12 digits weighted 1,3,1,3,... sum to 89, and
            // 89 % 10 = 9.
            var checksum = eanCode.Take(length - 1).Select((c, ci) => c * (ci % 2 == 0 ? mul1 : mul2)).Sum() % 10;
            // The second % 10 turns a result of 10 into 0 when the sum is already a multiple of
            // 10. In the example, (10 - 9) % 10 = 1, which matches the last digit, so the code is
            // valid.
            checksum = (10 - checksum) % 10;
            return eanCode.Last() == checksum;
        }

        #endregion Private Methods
    }
}
