using System;
using System.Collections.Generic;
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

        /// <summary>
        /// A new line's barcode for the product, made as the import makes one (EAN-13 when the
        /// setting asks for it, else the product's ID).
        /// </summary>
        public static string Generate(int productId)
        {
            return ImportManager.GenerateBarcode(productId);
        }

        /// <summary>
        /// Whether another product than productId has this barcode, on a document line or among
        /// its own barcodes.
        /// </summary>
        public static bool IsBarcodeExists(string barcode, int productId)
        {
            return GetProductsWithBarcode(barcode, productId).Count > 0;
        }

        /// <summary>
        /// The other products with this barcode, one "code name" a line.
        /// </summary>
        public static string GetProductsUsedBarcode(string barcode, int productId)
        {
            return string.Join(Environment.NewLine, GetProductsWithBarcode(barcode, productId));
        }

        static List<string> GetProductsWithBarcode(string barcode, int productId)
        {
            using (dboDataContext db = Program.GetDboDataContext())
            {
                var fromBatches = db.DocumentBatches.Where(b => b.Barcode == barcode && b.ProductID != productId)
                    .Select(b => b.Product).Distinct().ToList();
                // Barcodes holds one barcode a line; Contains only narrows, the split decides.
                var fromProducts = db.Products.Where(p => p.ID != productId && p.Barcodes.Contains(barcode)).ToList()
                    .Where(p => p.Barcodes.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Any(b => b.Trim() == barcode));
                return fromBatches.Concat(fromProducts).GroupBy(p => p.ID)
                    .Select(g => g.First().Code + " " + g.First().Name).ToList();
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
