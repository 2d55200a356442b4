using System.Linq;

namespace TelneVik.Data
{
    /// <summary>
    /// Values the data layer shares with the programs: the database in use and settings the
    /// programs copy here (barcode prefixes, decimal digits).
    /// </summary>
    public static class Settings
    {
        private static Currency _defaultCurrency;

        /// <summary>
        /// The connection string of the database in use: the one the last data context was opened
        /// on.
        /// </summary>
        public static string ConnectionString { get; set; }

        public static string ProductBarcodePrefix { get; set; }

        public static string ChequeBarcodePrefix { get; set; }

        public static int CurrencyDecimalDigits { get; set; }

        /// <summary>
        /// The currency all amounts are kept in: the active currency with rate 1, read once.
        /// </summary>
        public static Currency DefaultCurrency
        {
            get
            {
                if (_defaultCurrency == null)
                    using (var db = new dboDataContext(ConnectionString))
                        _defaultCurrency = db.Currencies.Where(w => w.IsActive && w.CurrencyRate == 1).OrderBy(o => o.Code).FirstOrDefault();
                return _defaultCurrency;
            }
        }
    }
}
