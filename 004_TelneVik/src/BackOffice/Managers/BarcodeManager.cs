using System.Linq;
using System.Text.RegularExpressions;
using TelneVik.BackOffice.Import;
using TelneVik.Data;
using TelneVik.Document;

namespace TelneVik.BackOffice.Managers
{
    public static class BarcodeManager
    {
        /// <summary>
        /// The EAN-13 check digit of a 12-digit code, as the import generates barcodes.
        /// </summary>
        public static string CalculateChecksumDigit(string barcode)
        {
            return ImportManager.CalculateChecksumDigit(barcode);
        }

        /// <summary>
        /// Gives every 13-digit barcode of products, document batches and batches the right check
        /// digit; other barcodes and the separators between a product's barcodes stay as they are.
        /// </summary>
        public static void FixExistsBarcodesCheckSum()
        {
            using (dboDataContext db = Program.GetDboDataContext())
            {
                foreach (Product product in db.Products.Where(p => p.Barcodes != null))
                    product.Barcodes = Regex.Replace(product.Barcodes, @"\b\d{13}\b", m => FixCheckSum(m.Value));
                foreach (DocumentBatch docBatch in db.DocumentBatches.Where(b => b.Barcode != null))
                    docBatch.Barcode = FixCheckSum(docBatch.Barcode);
                foreach (Batch batch in db.Batches.Where(b => b.Barcode != null))
                    batch.Barcode = FixCheckSum(batch.Barcode);
                db.SubmitChanges();
            }
        }

        static string FixCheckSum(string barcode)
        {
            if (!Regex.IsMatch(barcode, @"^\d{13}$"))
                return barcode;
            return barcode.Substring(0, 12) + CalculateChecksumDigit(barcode.Substring(0, 12));
        }
    }
}
